namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// What monitors the battery. NONE is compared as text, and the BSP monitors start with "BSP".
    /// </summary>
    public class BatteryMonitorSystem
    {
        public enum BatteryMonitorSystems
        {
            NONE,
            BSP_500A,
            BSP_1200A,
            // A battery management system on the Xcom-CAN bus: it sets the battery itself.
            XCOM_CAN,
        }

        public BatteryMonitorSystem(BatteryMonitorSystems model)
        {
            Model = model;
        }

        public BatteryMonitorSystems Model { get; }
    }
}
