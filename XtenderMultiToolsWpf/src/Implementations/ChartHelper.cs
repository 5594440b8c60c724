/*
 * Implements chart actions that views trigger by passing a sender object, and each public method
 * first checks that object's type and silently returns on a mismatch. Print, Export and Fullscreen
 * take a Button and locate the SfChart with the same Tag through FindInParents, which widens a
 * visual-tree search one ancestor at a time. Print and Export render that chart to a PNG stream,
 * shrink it with AdaptToArea to fit the page and center it. Fullscreen moves the chart between its
 * tagged panel and the GraphsViewModel's fullscreen content, and MouseMove drives the shared
 * trackballs from the pointer's position in the chart's series area.
 */
using System;
using System.Drawing;
using System.IO;
using XtenderMultiTools.Core.Interfaces;

using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

using System.Windows.Media;
using Syncfusion.UI.Xaml.Charts;
using System.Linq;
using XtenderMultiTools.Wpf.CustomComponents;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Microsoft.Win32;

using XtenderMultiTools.Core.Models;
using System.Text.RegularExpressions;
using XtenderMultiTools.Core.ViewModels;

namespace XtenderMultiTools.Wpf.Implementations
{
    public class ChartHelper : IChartHelper
    {
        public void Update(object element)
        {
            if (!(element is SfChart sfChart))
                return;

            // Calls the chart's non-public instance method UpdateArea(bool) with true through
            // reflection; if no such overload is found, GetMethod returns null and the ?. makes
            // the call a no-op.
            sfChart.GetType()
                .GetMethod("UpdateArea", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bool) }, null)
                ?.Invoke(sfChart, new object[] { true });
        }

        public void Print(object element)
        {
            // Null unless element is a Button whose Tag matches a nearby chart's Tag, so a call
            // from anything else prints nothing.
            var sfChart = ChooseChart(element);

            if (sfChart == null)
                return;

            MemoryStream memoryStream = GetChartStream(sfChart);
            // The BitmapImage decodes the PNG from the stream between BeginInit and EndInit; the
            // Width and Height read below are those of the decoded image.
            BitmapImage image = new();

            image.BeginInit();
            image.StreamSource = memoryStream;
            image.EndInit();

            PrintDialog printDialog = new PrintDialog();

            if (printDialog.ShowDialog().Value)
            {
                DrawingVisual dv = new DrawingVisual();
                using (DrawingContext dc = dv.RenderOpen())
                {
                    double width = image.Width;
                    double height = image.Height;
                    double printAreaWidth = printDialog.PrintableAreaWidth;
                    double printAreaHeight = printDialog.PrintableAreaHeight;

                    //Adapts the image to the page
                    (width, height) = AdaptToArea(width, height, printAreaWidth, printAreaHeight);

                    //Centers the image to the page
                    double x = (printAreaWidth / 2) - (width / 2);
                    // With an 800 x 600 printable area and a fitted image of 800 x 450, x = 400 -
                    // 400 = 0 and y = 300 - 225 = 75, leaving equal 75-unit bands above and below.
                    double y = (printAreaHeight / 2) - (height / 2);

                    dc.DrawImage(image, new System.Windows.Rect(x, y, width, height));
                }

                // The second argument is the description shown for the print job.
                printDialog.PrintVisual(dv, "graphExport");
                memoryStream.Close();
            }
        }

        public void Export(object element)
        {
            var sfChart = ChooseChart(element);
            if (sfChart == null)
                return;

            // Example of the file name cleaning: a translated "GRAPH_A/B" becomes "GRAPH_A-B".
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "PDF(*.pdf)|*.pdf",
                //Cleans the filename to be in accordance with filename specifications
                FileName = Regex.Replace(("GRAPH_" + sfChart.Tag.ToString()).Translate(), @"[\\\/:\*\?""'<>|]", "-")
            };

            // GetValueOrDefault treats a null dialog result like a cancel, so nothing is rendered
            // or written unless a file name was confirmed.
            if (saveFileDialog.ShowDialog().GetValueOrDefault())
            {
                MemoryStream imageStream = GetChartStream(sfChart);

                PdfDocument document = new PdfDocument
                {
                    PageSettings =
                    {
                        Orientation = PdfPageOrientation.Landscape
                    }
                };

                var page = document.Pages.Add();
                var image = PdfImage.FromStream(imageStream);
                // ClientSize is the drawable area of the landscape page, and the image is fitted
                // to it the same way Print fits it to the printable area.
                var renderWidth = page.Graphics.ClientSize.Width;
                var renderHeight = page.Graphics.ClientSize.Height;
                (double, double) imageSize = AdaptToArea(image.Width, image.Height, renderWidth, renderHeight);
                //Centers the image to the page
                double x = (renderWidth / 2) - (imageSize.Item1 / 2);
                double y = (renderHeight / 2) - (imageSize.Item2 / 2);
                // After centering, renderWidth and renderHeight are reused to hold the fitted
                // size, narrowed to float for DrawImage.
                renderWidth = (float)imageSize.Item1;
                renderHeight = (float)imageSize.Item2;
                page.Graphics.DrawImage(image, (float)x, (float)y, renderWidth, renderHeight);

                imageStream.Close();
                document.Save(saveFileDialog.FileName);
                // Close(true) releases the document after Save has written it to the chosen path.
                document.Close(true);
            }
        }

        public void Fullscreen(object element)
        {
            var sfChart = ChooseChart(element);

            if (sfChart == null)
                return;

            //Finds the panel containing the chart
            var chartPanel = FindInParents<Panel>(sfChart, (child) => child.Tag?.ToString() == sfChart.Tag?.ToString() + "Panel" );

            // The panel is the nearest Panel whose Tag equals the chart's Tag plus "Panel". If
            // there is no such panel, or the DataContext is not a GraphsViewModel, nothing
            // changes.
            if (chartPanel is null || sfChart.DataContext is not GraphsViewModel viewModel)
                return;

            //If the chart is already in fullscreen ...
            if (viewModel.FullscreenVisibility)
            {
                //... the chart is removed from the fullscreen panel
                UIElement previousFullscreenContent = (UIElement)viewModel.FullscreenContent;

                // FullscreenContent is emptied before the element is re-added to chartPanel. Add
                // appends, so the chart returns as the panel's last child rather than at its
                // earlier index.
                viewModel.FullscreenContent = null;

                //And transferred back into the panel it was originally
                chartPanel.Children.Add(previousFullscreenContent);
                // FullscreenVisibility is the toggle: it is set false here and true in the branch
                // below, and it decides which way the next call goes.
                viewModel.FullscreenVisibility = false;
                return;
            }

            //Otherwise, the chart will have to be fullscreen
            sfChart.Tag = sfChart.Tag.ToString();

            //It is transfered to the fullscreen panel
            chartPanel.Children.Remove(sfChart);
            // Removing the chart from chartPanel comes first because a WPF element can have only
            // one parent at a time.
            viewModel.FullscreenContent = sfChart;
            viewModel.FullscreenVisibility = true;
        }

        public void MouseMove(object element)
        {
            if (!(element is SfChart sfChart))
                return;

            // Overload resolution picks the private static MouseMove(SfChart), since sfChart is
            // typed SfChart, so this is not a recursive call.
            MouseMove(sfChart);
        }

        public void CalendarOpened(object element)
        {
            if (!(element is GraphsViewModel viewModel))
                return;

            // Both ends of the date range are reset to DateTime.MinValue each time the calendar
            // opens.
            viewModel.SelectedDateFrom = DateTime.MinValue;
            viewModel.SelectedDateTo = DateTime.MinValue;
        }

        private static MemoryStream GetChartStream(SfChart sfChart)
        {
            // The chart is encoded as PNG into a new in-memory stream that the caller owns.
            MemoryStream memoryStream = new MemoryStream();
            PngBitmapEncoder pngBitmapEncoder = new PngBitmapEncoder();
            sfChart.Save(memoryStream, pngBitmapEncoder);
            return memoryStream;
        }

        private static SfChart ChooseChart(object element)
        {
            if (!(element is Button button))
                return null;

            // Matching is by Tag string equality: a Button tagged "Sales" finds the nearest
            // SfChart tagged "Sales". Two null Tags also compare equal.
            return FindInParents<SfChart>(button, (child) => child.Tag?.ToString() == button.Tag?.ToString());
        }

        /// <summary> Searches in the visual tree of an element to find a childs that matches the specified condition </summary>
        /// <typeparam name="T">The type of the search child, as <see cref="DependencyObject"/></typeparam>
        /// <param name="element">The element to be searched</param>
        /// <param name="isChildValid">The condition for the search</param>
        public static T FindInParents<T>(DependencyObject element, Func<T, bool> isChildValid) where T : DependencyObject
        {
            // A null start returns null without searching.
            if (element == null)
                return null;

            // The search first covers the element's own subtree, then each ancestor's subtree
            // minus the branch just searched. The match closest by ancestry wins, no subtree is
            // visited twice, and the element itself can match. The result is null once the root's
            // subtree yields nothing.
            DependencyObject excludedObject = null;
            DependencyObject parent = element;
            while (true)
            {
                T result = FindInChildren(parent, isChildValid, excludedObject);
                if (result != null)
                    return result;

                DependencyObject newParent = VisualTreeHelper.GetParent(parent);
                if (newParent == null)
                    break;

                // Example: starting from a Button inside Grid G inside Window W, the first pass
                // searches the Button's subtree, the second searches G but skips the Button, and
                // the third searches W but skips G.
                excludedObject = parent;
                parent = newParent;
            };

            return null;
        }

        /// <summary> Searches in the visual tree under an element to find a childs that matches the specified condition </summary>
        /// <typeparam name="T">The type of the search child, as <see cref="DependencyObject"/></typeparam>
        /// <param name="element">The element to be searched</param>
        /// <param name="isChildValid">The condition for the search</param>
        private static T FindInChildren<T>(DependencyObject element, Func<T, bool> isChildValid, DependencyObject excludedObject) where T : DependencyObject
        {
            // Returning null on excludedObject prunes that whole branch, since its children are
            // never visited.
            if (element == null || element == excludedObject)
                return null;

            // A node is tested before its children, so within one level the walk is depth-first in
            // child order and a higher match beats a deeper one.
            if (element is T castedElement && isChildValid(castedElement))
                return castedElement;

            int childCount = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < childCount; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);

                T result = FindInChildren(child, isChildValid, excludedObject);
                if (result != null)
                    return result;
            }

            return null;
        }

        /// <summary> Adapts an image to an containing area </summary>
        /// <param name="imageWidth">The width of the image</param>
        /// <param name="imageHeight">The height of the image</param>
        /// <param name="areaWidth">The width of the area</param>
        /// <param name="areaHeight">The height of the area</param>
        /// <returns>The size of the adapted image</returns>
        public static (double, double) AdaptToArea(double imageWidth, double imageHeight, double areaWidth, double areaHeight)
        {
            // The image is only ever shrunk. If it fits both ways, divider stays 1 and the size
            // comes back unchanged. The aspect ratio is kept because both sides are divided by the
            // same value.
            bool widthTooBig = imageWidth > areaWidth;
            bool heightTooBig = imageHeight > areaHeight;
            double divider = 1;

            double ratioWidth = imageWidth / areaWidth;
            double ratioHeight = imageHeight / areaHeight;
            // Example: 1600 x 900 into 800 x 600 gives ratios 2 and 1.5, so both sides are too
            // big, divider is 2 and the result is 800 x 450. With 1000 x 400 only the width is too
            // big, so divider is 1.25 and the result is 800 x 320.
            if (widthTooBig && heightTooBig)
                divider = Math.Max(ratioWidth, ratioHeight);
            else if (widthTooBig)
                divider = ratioWidth;
            else if (heightTooBig)
                divider = ratioHeight;

            imageWidth /= divider;
            imageHeight /= divider;
            return (imageWidth, imageHeight);
        }

        private static void MouseMove(SfChart sfChart)
        {
            System.Windows.Point screenPos = GetMousePoint(sfChart);

            // TRACKBALL_BEHAVIORS is a static collection, so every behavior in it, not only this
            // chart's, is activated or deactivated from this chart's pointer position.
            foreach (CustomChartTrackBallBehavior behavior in CustomChartTrackBallBehavior.TRACKBALL_BEHAVIORS)
            {
                // The point is already relative to the series area's top-left corner, so it is
                // checked against 0 and the clip rectangle's width and height.
                if (
                    screenPos.X >= 0 &&
                    screenPos.X <= sfChart.SeriesClipRect.Size.Width &&
                    screenPos.Y >= 0 &&
                    screenPos.Y <= sfChart.SeriesClipRect.Size.Height
                )
                    behavior.ActivateTrackball(screenPos);
                else
                    behavior.DeactivateTrackball();
            }
        }

        private static System.Windows.Point GetMousePoint(SfChart sfChart)
        {
            //Fetching TrackBallBehavior behavior.
            var behavior = sfChart.Behaviors.FirstOrDefault(x => x.GetType() == typeof(CustomChartTrackBallBehavior)) as CustomChartTrackBallBehavior;

            // Without a CustomChartTrackBallBehavior the point is (0,0), which passes the bounds
            // check in MouseMove and activates the trackballs at the series origin.
            if (behavior == null)
                return new System.Windows.Point();

            //Getting mouse position with respect to canvas.
            var position = Mouse.GetPosition(behavior.AdorningCanvas);
            // Example: a pointer at (150, 80) on the adorning canvas, with SeriesClipRect at Left
            // 50 and Top 20, gives (100, 60) in series-area coordinates.
            position = new System.Windows.Point(position.X - sfChart.SeriesClipRect.Left, position.Y - sfChart.SeriesClipRect.Top);

            return position;
        }
    }
}
