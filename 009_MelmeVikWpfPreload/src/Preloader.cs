/*
 * Creates and immediately discards one object of each listed type, so their assemblies load and
 * their constructors run when Load is called.
 */
using MelmeVik.HelpWindow.ToolTipModlessWindow;
using Microsoft.Xaml.Behaviors.Media;

namespace MelmeVik.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            // Nothing keeps these objects, so each call to Load constructs them all again.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();
        }
    }
}
