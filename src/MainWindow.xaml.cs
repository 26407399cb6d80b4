/*
 * Top-level NavigationWindow that hosts Page objects, which move between one another through
 * NavigationService.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace MeltaTec
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : NavigationWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
