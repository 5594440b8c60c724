/*
 * Extends the chart trackball so that code decides when it shows. Every instance joins a shared
 * static list, and the base class's mouse-move handling is switched off. ActivateTrackball and
 * DeactivateTrackball turn it on and off from outside. While it is on, the points the base class
 * collected at the pointer are drawn as one grouped label. The label uses the "TrackballLabel"
 * template from the application resources. It is placed next to the first point, or centred on the
 * plot, and then moved back inside SeriesClipRect.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syncfusion.UI.Xaml.Charts;

namespace XtenderMultiTools.Wpf.CustomComponents
{

    class CustomChartTrackBallBehavior : ChartTrackBallBehavior
    {
        #region Constructor

        /// <summary>
        /// The constructor adds each new instance here; nothing in this class removes one.
        /// CustomSfChart removes its chart's first behavior when it unloads.
        /// </summary>
        public static List<CustomChartTrackBallBehavior> TRACKBALL_BEHAVIORS = new List<CustomChartTrackBallBehavior>();
        /// <summary>
        /// c'tor
        /// </summary>
        public CustomChartTrackBallBehavior()
        {
            TRACKBALL_BEHAVIORS.Add(this);
        }
        /// <summary>
        /// The single label this behavior owns on AdorningCanvas. AddGroupLabels replaces it, and
        /// DeactivateTrackball removes it.
        /// </summary>
        ContentControl label;
        #endregion

        #region Public Method

        public void ActivateTrackball(Point mousePoint)
        {
            // IsActivated is set first so the base class handles the position that follows and
            // fills PointInfos, which AddGroupLabels then reads.
            IsActivated = true;
            OnPointerPositionChanged(mousePoint);
            AddGroupLabels();
        }

        public void DeactivateTrackball()
        {
            IsActivated = false;
            // The label leaves the canvas here; the field keeps pointing at it until
            // AddGroupLabels replaces it.
            AdorningCanvas?.Children.Remove(label);
        }

        #endregion

        #region Internal Methods

        protected override void AddGroupLabels()
        {
            // With no points the method returns at once, so a label left over from earlier stays
            // on the canvas.
            if (PointInfos.Count <= 0)
                return;
            // The old label is removed before the new one is added, so the canvas never holds more
            // than one.
            AdorningCanvas.Children.Remove(label);
            label = new ContentControl();
            // A list copy of the current points becomes the template's content.
            label.Content = PointInfos.ToList();
            label.ContentTemplate = Application.Current.Resources["TrackballLabel"] as DataTemplate;
            AdorningCanvas.Children.Add(label);
            ArrangeGroupLabel();
        }

        /// <summary>
        /// The label is measured with unlimited space so DesiredSize holds its natural size. If
        /// IsArrangeValid is true, it is centred across the plot and placed vertically against the
        /// first point; otherwise it is placed horizontally beside the point and centred
        /// vertically. Example: clip Left 40, Width 400, label width 100 gives x = 40 + 200 − 50 =
        /// 190.
        /// </summary>
        private void ArrangeGroupLabel()
        {
            double positionX = 0;
            double positionY = 0;
            if (PointInfos.Count <= 0)
                return;
            ChartPointInfo chartPointInfo = PointInfos[0];
            label.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            if (label.IsArrangeValid)
            {
                positionX = ChartArea.SeriesClipRect.Left + (ChartArea.SeriesClipRect.Width / 2 - label.DesiredSize.Width / 2);
                positionY = CalculateVerticalAlignment(chartPointInfo);
            }
            else
            {
                positionX = CalculateHorizontalAlignment(chartPointInfo);
                positionY = ChartArea.SeriesClipRect.Top + (ChartArea.SeriesClipRect.Height / 2 - label.DesiredSize.Height / 2);
            }

            CheckCollision(positionX, positionY);
        }

        /// <summary>
        /// Center centres the label on BaseY, Near puts it above with a 5 px gap, and any other
        /// value puts it 5 px below. Example: BaseY 100 and height 30 give 85, 65 and 105.
        /// </summary>
        private double CalculateVerticalAlignment(ChartPointInfo chartPointInfo)
        {
            double positionY = 0;
            if (LabelVerticalAlignment == ChartAlignment.Center)
            {
                positionY = chartPointInfo.BaseY - label.DesiredSize.Height / 2;
            }
            else if (LabelVerticalAlignment == ChartAlignment.Near)
            {
                positionY = chartPointInfo.BaseY - label.DesiredSize.Height - 5;
            }
            else
            {
                positionY = chartPointInfo.BaseY + 5;
            }

            return positionY;
        }

        /// <summary>
        /// Same rule on the X axis: Center centres on BaseX, Near puts the label to the left with a
        /// 5 px gap, and anything else puts it 5 px to the right.
        /// </summary>
        private double CalculateHorizontalAlignment(ChartPointInfo chartPointInfo)
        {
            double positionX = 0;
            if (LabelHorizontalAlignment == ChartAlignment.Center)
            {
                positionX = chartPointInfo.BaseX - label.DesiredSize.Width / 2;
            }
            else if (LabelHorizontalAlignment == ChartAlignment.Near)
            {
                positionX = chartPointInfo.BaseX - label.DesiredSize.Width - 5;
            }
            else
            {
                positionX = chartPointInfo.BaseX + 5;
            }

            return positionX;
        }

        /// <summary>
        /// Each edge that overflows moves the label by half its size (Center, and also Auto
        /// horizontally) or by its size plus 10. The second case flips it to the other side of the
        /// point. Example: Near with BaseX 60 and width 100 gives x = −45; with Left 40 it becomes
        /// −45 + 110 = 65, which is BaseX + 5. The right and bottom checks use the already shifted
        /// values.
        /// </summary>
        void CheckCollision(double xPos, double yPos)
        {
            double leftXPos = xPos;
            double topYPos = yPos;
            if (ChartArea.SeriesClipRect.Left > xPos)
            {
                if (LabelHorizontalAlignment == ChartAlignment.Center || LabelHorizontalAlignment == ChartAlignment.Auto)
                    xPos += label.DesiredSize.Width / 2;
                else
                    xPos += label.DesiredSize.Width + 10;

                leftXPos = xPos;
            }

            if (ChartArea.SeriesClipRect.Top > yPos)
            {
                if (LabelVerticalAlignment == ChartAlignment.Center)
                    yPos += label.DesiredSize.Height / 2;
                else
                    yPos += label.DesiredSize.Height + 10;

                topYPos = yPos;
            }

            if (ChartArea.SeriesClipRect.Right < (xPos + label.DesiredSize.Width))
            {
                if (LabelHorizontalAlignment == ChartAlignment.Center || LabelHorizontalAlignment == ChartAlignment.Auto)
                    xPos -= label.DesiredSize.Width / 2;
                else
                    xPos -= label.DesiredSize.Width + 10;

                leftXPos = xPos;
            }

            if (ChartArea.SeriesClipRect.Bottom < (yPos + label.DesiredSize.Height))
            {
                if (LabelVerticalAlignment == ChartAlignment.Center)
                    yPos -= label.DesiredSize.Height / 2;
                else
                    yPos -= label.DesiredSize.Height + 10;

                topYPos = yPos;
            }

            // Positions the label; leftXPos and topYPos equal the final shifted xPos and yPos.
            Canvas.SetLeft(label, leftXPos);
            Canvas.SetTop(label, topYPos);
        }

        #endregion

        /// <summary>
        /// Left empty so mouse movement does not drive the trackball; only ActivateTrackball does.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
        }
    }
}
