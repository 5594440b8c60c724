/*
 * Holds a named slice of a doughnut chart and its percentage.
 */
using MvvmCross;

namespace XtenderMultiTools.Core.Models
{
    public class DoughnutChartModel
    {
        public string Name { get; set; }
        public double Percentage { get; set; }
    }
}
