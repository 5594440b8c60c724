/*
 * Code-behind for the start menu view; it only loads its XAML.
 */
using MvvmCross.Platforms.Wpf.Views;

namespace XtenderMultiTools.Wpf.Views
{
    public partial class MenuView : MvxWpfView
    {
        public MenuView()
        {
            InitializeComponent();
        }
    }
}
