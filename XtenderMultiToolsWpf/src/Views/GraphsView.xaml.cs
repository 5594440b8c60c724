using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Wpf.Views;
using Syncfusion.UI.Xaml.Charts;
using XtenderMultiTools.Core.ViewModels;

namespace XtenderMultiTools.Wpf.Views
{
    public partial class GraphsView : MvxWpfView
    {
        public GraphsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The trackballs follow the mouse only through MouseMoveCommand, which needs the chart under
        /// the mouse. Only the line charts carry a trackball; elsewhere null leaves them as they are.
        /// </summary>
        private void View_MouseMove(object sender, MouseEventArgs e)
        {
            var element = e.OriginalSource as DependencyObject;
            while (element is Visual && !(element is SfChart))
                element = VisualTreeHelper.GetParent(element);

            var chart = element as SfChart;
            (ViewModel as GraphsViewModel)?.MouseMoveCommand.Execute(chart?.Behaviors.Count > 0 ? chart : null);
        }

        /// <summary>
        /// ChartHelper.CalendarOpened takes the view model.
        /// </summary>
        private void DatePicker_CalendarOpened(object sender, RoutedEventArgs e)
        {
            (ViewModel as GraphsViewModel)?.CalendarOpenedCommand.Execute(ViewModel);
        }

        /// <summary>
        /// GraphsViewModel has no way back to the start menu of its own.
        /// </summary>
        private void Home_Click(object sender, RoutedEventArgs e)
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<MenuViewModel>();
        }
    }
}
