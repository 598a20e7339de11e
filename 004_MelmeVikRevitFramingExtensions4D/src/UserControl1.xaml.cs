/*
 * Code-behind for two XAML views. UserControl2 only loads its markup, while UserControl1 is a
 * window that exposes EndType and raises PropertyChanged on each set, even when the same value is
 * assigned again.
 */
using MelmeVik.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;
using MelmeVik.Revit.FramingExtensions4D.FramingJoins;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    // UserControl2.xaml
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
    // UserControl1.xaml
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public FrameEndType EndType { get { return _endType; } set { _endType = value; RaisePropertyChanged("EndType"); } }
        private FrameEndType _endType = FrameEndType._0Y2X;
        public UserControl1()
        {
            InitializeComponent();
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and the raise does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
