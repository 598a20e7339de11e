/*
 * Window for an AsyncMainViewModel that can collapse to a narrow strip and expand back. When the
 * native handle exists, it asks DWM for square corners and calls HideMinimizeAndMaximizeButtons.
 * The first size change that has a nonzero previous width records the expanded width, switches to
 * height-only sizing and applies any pending start-collapsed request. The template button
 * "btnCollapse" then toggles Width between 59 and that recorded width, swapping its arrow icon and
 * clearing or restoring the Title.
 */
using MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MelmeVik.Wpf.Extensions.Base;
using MelmeVik.Wpf.Preload;
using MelmeVik.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace MelmeVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView: Window
    {
        #region Hide rounded corners
        // https://learn.microsoft.com/en-us/windows/win32/api/dwmapi/ne-dwmapi-dwmwindowcornerpreference
        private enum DwmWindowCornerPreference
        {
            /// <summary>
            /// The values are passed to DWM as 4-byte data, matching the size argument in
            /// SetWindowSharpCorners.
            /// </summary>
            DWMWCP_DEFAULT = 0,
            /// <summary>
            /// Don't round corners
            /// </summary>
            DWMWCP_DONOTROUND = 1,
            /// <summary>
            /// Round corners if appropriate
            /// </summary>
            DWMWCP_ROUND = 2,
            /// <summary>
            /// Round corners if appropriate, with small radius
            ///  </summary>
            DWMWCP_ROUNDSMALL = 3
        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
        #endregion
        /// <summary>
        /// Zero means the expanded width has not been captured yet, and the size handler relies on
        /// this.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Fixed collapsed width in device-independent units, also used as the target for the
        /// IsCollapsed tolerance.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Is used because of the bug with xaml - startWithCollapse doesn't work on initialize
        /// </summary>
        private bool _startCollapsed;

        /// <summary>
        /// This holds whatever the caller passed, which can be null, and it is written back to
        /// Title on expand.
        /// </summary>
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load(); //preload to improve performance of building views
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, System.EventArgs e)
        {
            // A window handle only exists once the source is initialized, so the DWM call cannot
            // run in the constructor.
            var hWnd = new WindowInteropHelper((Window)this).Handle;
            SetWindowSharpCorners(hWnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var attribute = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

            DwmSetWindowAttribute(hwnd, 33, ref attribute, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button lives in the window template, so its TemplatedParent is this
            // window.
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;
            // The first event, raised by the initial layout, has previous width 0 and is skipped.
            // A later change, for example from 400 to 420, records 420 once.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                // Limiting content sizing to height fixes the width, so the Width assignments
                // below and in the collapse toggle stay in effect.
                SizeToContent = SizeToContent.Height;
                Width = newWidth;
                // A collapse requested before the width was captured is applied now, after the
                // expanded width is known.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // Template parts may be absent, so the click hookup is skipped when the button is
            // missing.
            var btnCollapse = GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // The flag lets the first measured size change apply the collapse again after the
            // expanded width is recorded.
            _startCollapsed = true;
            var btnCollapse = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;
            if (btnCollapse != null)
            {
                ((XamlImage)((Button)btnCollapse).Content)
                    .SetResourceReference(ContentControl.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // A tolerance of 1 treats, for example, 59.4 as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // An exact match with the collapsed width expands the window to the captured width;
            // any other width collapses it.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                ((XamlImage)((Button)sender).Content).SetResourceReference(ContentControl.TemplateProperty,
                    "Icon_ArrowsLeft");

                // The title is restored only on expand and is blanked on collapse, because the
                // strip is too narrow to show it.
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                ((XamlImage)((Button)sender).Content).SetResourceReference(ContentControl.TemplateProperty,
                    "Icon_ArrowsRight");
                Title = "";
            }
        }

        /// <summary>
        /// This override runs in addition to the SourceInitialized handler added in the
        /// constructor, so both corner and button changes apply.
        /// </summary>
        protected override void OnSourceInitialized(System.EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
