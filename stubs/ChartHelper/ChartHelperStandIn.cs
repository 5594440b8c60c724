// Stand-in for the WPF program's ChartHelper (it draws, prints and exports charts with WPF and
// Syncfusion, which cannot run here). It keeps the last chart element it was handed per action.
using System.Collections.Generic;
using XtenderMultiTools.Core.Interfaces;

namespace XtenderMultiTools.Start
{
    public class ChartHelperStandIn : IChartHelper
    {
        public Dictionary<string, object> LastElements { get; } = new Dictionary<string, object>();

        public void Update(object element) => LastElements[nameof(Update)] = element;
        public void Print(object element) => LastElements[nameof(Print)] = element;
        public void Export(object element) => LastElements[nameof(Export)] = element;
        public void Fullscreen(object element) => LastElements[nameof(Fullscreen)] = element;
        public void MouseMove(object element) => LastElements[nameof(MouseMove)] = element;
        public void CalendarOpened(object element) => LastElements[nameof(CalendarOpened)] = element;
    }
}
