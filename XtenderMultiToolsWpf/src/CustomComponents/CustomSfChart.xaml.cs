/*
 * Wraps a Syncfusion SfChart, the named element Chart, in a UserControl with dependency properties
 * for its XAML. Split is bound to SplitChart on the DataContext. Each change rearranges the rows
 * and Y axes, then asks GraphsViewModel's UpdateCommand to redraw the chart. On unload, the
 * nearest parent SfChart's first behavior leaves the shared trackball list and that chart is
 * disposed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syncfusion.UI.Xaml.Charts;
using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Wpf.Implementations;

namespace XtenderMultiTools.Wpf.CustomComponents {
  /// <summary>
  /// Interaction logic for CustomSfChart.xaml
  /// </summary>
  public partial class CustomSfChart : UserControl
  {
    /// <summary>
    /// Series has no default, so it stays null until a value is set or bound.
    /// </summary>
    public static DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(ChartSeriesCollection), typeof(CustomSfChart));
    public static DependencyProperty TagNameProperty = DependencyProperty.Register("TagName", typeof(string), typeof(CustomSfChart));
    public static DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof(string), typeof(CustomSfChart));
    /// <summary>
    /// The default format puts the date and the time on separate lines, followed by a trailing line
    /// break.
    /// </summary>
    public static DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat", typeof(string), typeof(CustomSfChart), new PropertyMetadata("dd.MM.yy\r\nHH:mm\r\n"));
    /// <summary>
    /// MinimumAxis and MaximumAxis are registered as attached properties but are read through
    /// ordinary instance wrappers here; both default to null.
    /// </summary>
    public static DependencyProperty MinimumAxisProperty = DependencyProperty.RegisterAttached("MinimumAxis", typeof(string), typeof(CustomSfChart), new PropertyMetadata((object)null));
    public static DependencyProperty MaximumAxisProperty = DependencyProperty.RegisterAttached("MaximumAxis", typeof(string), typeof(CustomSfChart), new PropertyMetadata((object)null));
    /// <summary>
    /// Bound to GraphsViewModel.SplitChart: each series in its own pane, with its own Y axis.
    /// </summary>
    public static DependencyProperty SplitProperty = DependencyProperty.Register("Split", typeof(bool), typeof(CustomSfChart), new PropertyMetadata(false, (d, e) => ((CustomSfChart)d).SplitSeries((bool)e.NewValue)));
    public ChartSeriesCollection Series
    {
      get { return (ChartSeriesCollection)GetValue(SeriesProperty); }
      set { SetValue(SeriesProperty, value); }
    }
    public string TagName
    {
      get { return (string)GetValue(TagNameProperty); }
      set { SetValue(TagNameProperty, value); }
    }
    public string HeaderText
    {
      get { return (string)GetValue(HeaderTextProperty); }
      set { SetValue(HeaderTextProperty, value); }
    }
    public string LabelFormat
    {
      get { return (string)GetValue(LabelFormatProperty); }
      set { SetValue(LabelFormatProperty, value); }
    }

    public string MinimumAxis
    {
      get { return (string)GetValue(MinimumAxisProperty); }
      set { SetValue(MinimumAxisProperty, value); }
    }
    public string MaximumAxis
    {
      get { return (string)GetValue(MaximumAxisProperty); }
      set { SetValue(MaximumAxisProperty, value); }
    }
    public bool Split
    {
      get { return (bool)GetValue(SplitProperty); }
      set { SetValue(SplitProperty, value); }
    }


    public CustomSfChart()
    {
      InitializeComponent();
      // The binding path is resolved against the DataContext. The Split callback runs only when
      // the value actually changes, so a false SplitChart at start does nothing.
      SetBinding(SplitProperty, new Binding("SplitChart"));
      this.Unloaded += (sender, e) =>
      {
        // The predicate accepts any match, so the chart used is whichever SfChart
        // ChartHelper.FindInParents returns.
        var chart = ChartHelper.FindInParents<SfChart>(this, (child) => { return true; });
        if (chart.Behaviors.Count > 0)
        {
          // If the first behavior is not a CustomChartTrackBallBehavior, the cast gives null and
          // nothing is removed.
          CustomChartTrackBallBehavior.TRACKBALL_BEHAVIORS.Remove(chart.Behaviors[0] as CustomChartTrackBallBehavior);
        }
        chart.Dispose();
      };
    }

    /// <summary>
    /// Split puts each series in a row of its own, the first on the chart's secondary axis and the
    /// others on an axis of their own; otherwise all of them share that axis in one row. The chart
    /// is then redrawn through UpdateCommand.
    /// </summary>
    private void SplitSeries(bool split)
    {
      // Rows are cleared first so toggling does not pile up rows. With split on, N series give N
      // rows.
      Chart.RowDefinitions.Clear();
      for (int i = 0; i < Chart.Series.Count; i++)
      {
        // Every series must be a CartesianSeries, or this cast throws.
        var series = (CartesianSeries)Chart.Series[i];
        if (split)
        {
          Chart.RowDefinitions.Add(new ChartRowDefinition());
          // Series 0 keeps its current axis in row 0. Example: with three series, series 1 and 2
          // get new NumericalAxis objects placed in rows 1 and 2.
          if (i > 0)
          {
            series.YAxis = new NumericalAxis();
            SfChart.SetRow(series.YAxis, i);
          }
        }
        else
          series.YAxis = null;
      }
      (DataContext as GraphsViewModel)?.UpdateCommand.Execute(Chart);
    }
  }
}
