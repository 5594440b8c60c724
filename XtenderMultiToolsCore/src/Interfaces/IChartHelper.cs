/*
 * Declares six chart actions, each taking its target element as an untyped object.
 */
namespace XtenderMultiTools.Core.Interfaces
{
    public interface IChartHelper
    {
        void Update(object element);
        void Print(object element);
        void Export(object element);
        void Fullscreen(object element);
        void MouseMove(object element);
        void CalendarOpened(object element);
    }
}
