using MelmeVik.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using MelmeVik.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using System.Collections.Generic;

namespace MelmeVik.Revit.SmartTags
{
    /// <summary>
    /// Groups the view, the elements and the tag settings for one tagging batch.
    /// </summary>
    class ElementsToTag
    {
        // classe cheia pentru tagare cu elementele in ea deja

        public Autodesk.Revit.DB.View View { get; set; }
        /// <summary>
        /// Each entry may refer to an element in a linked model, so it cannot be assumed to exist
        /// in the host document.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }

        //taguri elementelor
        public TaggingConfiguration TagConfig { get; set; }
    }
}
