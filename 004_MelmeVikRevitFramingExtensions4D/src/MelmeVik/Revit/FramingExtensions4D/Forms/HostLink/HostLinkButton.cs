/*
 * A toggle labelled Host Link whose IsExpanded dependency property follows its checked state, so
 * bindings can watch IsExpanded.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// The toggle that opens the host link panel; IsExpanded follows it.
    /// </summary>
    public class HostLinkButton : ToggleButton
    {
        /// <summary>
        /// Registered without metadata, so it defaults to false; setting it directly does not check
        /// or uncheck the button.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register(nameof(IsExpanded), typeof(bool), typeof(HostLinkButton));

        public HostLinkButton()
        {
            Content = "Host Link";
            Margin = new Thickness(4, 0, 4, 0);
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            // Set after the base call raises Checked, so Checked handlers still see the old
            // IsExpanded.
            IsExpanded = true;
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            IsExpanded = false;
        }
    }
}
