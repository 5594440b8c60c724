/*
 * Doughnut counterpart of CustomSfChart. It exposes the same Series, TagName, HeaderText and
 * LabelFormat dependency properties for its XAML, but has no split handling and no unload cleanup.
 */
using System.Windows;
using System.Windows.Controls;
using Syncfusion.UI.Xaml.Charts;

namespace XtenderMultiTools.Wpf.CustomComponents
{
  /// <summary>
  /// Interaction logic for CustomSfDoughnut.xaml
  /// </summary>
  public partial class CustomSfDoughnut : UserControl
  {
    /// <summary>
    /// No default value, so Series is null until its XAML or a binding supplies one.
    /// </summary>
    public static DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(ChartSeriesCollection), typeof(CustomSfDoughnut));
    public static DependencyProperty TagNameProperty = DependencyProperty.Register("TagName", typeof(string), typeof(CustomSfDoughnut));
    public static DependencyProperty HeaderTextProperty = DependencyProperty.Register("HeaderText", typeof(string), typeof(CustomSfDoughnut));
    /// <summary>
    /// Same default date-and-time label format as CustomSfChart: date and time on separate lines,
    /// with a trailing line break.
    /// </summary>
    public static DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat", typeof(string), typeof(CustomSfDoughnut), new PropertyMetadata("dd.MM.yy\r\nHH:mm\r\n"));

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
    public CustomSfDoughnut()
    {
      InitializeComponent();
    }
  }
}
