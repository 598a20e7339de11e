/*
 * Plain settable string holder pairing a current and new mark with current, last, calculated and
 * last calculated sort mark ids, and rendering all of them as one labelled line.
 */
using System.Linq.Expressions;
using System.Security.AccessControl;
using Autodesk.Revit.DB;
using MelmeVik.Geometry;
using Autodesk.Revit.UI;
using System;
using MelmeVik.GeometryAnalyzer;
using System.Xaml;

namespace MelmeVik.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        /// <summary>
        /// Interpolation writes null properties as empty text, and the two calculated ids are
        /// labelled as indexes.
        /// </summary>
        public override string ToString()
        {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
