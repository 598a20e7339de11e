using System.Linq;
using System.Windows;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.ElementExtentions;
using Tallenex.Gui.Controls;

namespace MelmeVik.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// The configuration tree window: the visible nodes of the bound tree view model on the left,
    /// the selected node's tabs on the right.
    /// </summary>
    public partial class TMainWindow2 : Window
    {
        public TMainWindow2()
        {
            InitializeComponent();
        }

        public string HelpUrl { get; set; }

        public DocumentContainer DocHolder { get; set; }

        public void BindCurrentConfig(TreeWindowVM viewModel)
        {
            DataContext = viewModel;
            SetActiveTabWithFirstVisibleNode();
        }

        public void Refresh()
        {
            treeNodes.Items.Refresh();
        }

        public void SetActiveTabWithFirstVisibleNode()
        {
            treeNodes.SelectedItem = treeNodes.Items.OfType<TreeViewNodeProvider>().FirstOrDefault(node => node.IsVisible);
            tabs.SelectedIndex = 0;
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnHelpClick(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpUrl))
            {
                HttpLinkLauncher.OpenLink(HelpUrl);
            }
        }
    }
}
