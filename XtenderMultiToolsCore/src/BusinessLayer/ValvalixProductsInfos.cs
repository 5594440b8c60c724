/*
 * Holds the fixed catalogue the wizard offers: Xtender models, battery technologies, battery
 * monitors, AC input sources, solar chargers and the devices that each get a settings file. Each
 * list is built once, on first use of the class, and every reader gets the same instances, so a
 * change to one is seen everywhere.
 */
using System.Collections.Generic;
using static XtenderMultiTools.BusinessLayer.ACInSource;
using static XtenderMultiTools.BusinessLayer.Battery;
using static XtenderMultiTools.BusinessLayer.BatteryMonitorSystem;
using static XtenderMultiTools.BusinessLayer.SolarCharger;

namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// The products the wizard offers, in the order its lists show them.
    /// </summary>
    public static class ValvalixProductsInfos
    {
        /// <summary>
        /// The arguments are name, grid voltage, battery voltage, nominal power in W and largest
        /// charge current in A. The 13 models at 230 V come first, then the 9 at 120 V, whose names
        /// end in -01; each group is ordered by battery voltage, then by power.
        /// </summary>
        public static List<Xtender> XTENDERS { get; } = new List<Xtender>
        {
            new Xtender("XTS 900-12", 230, 12, 900, 35),
            new Xtender("XTM 1500-12", 230, 12, 1500, 70),
            new Xtender("XTM 2000-12", 230, 12, 2000, 100),
            new Xtender("XTH 3000-12", 230, 12, 3000, 160),
            new Xtender("XTS 1200-24", 230, 24, 1200, 25),
            new Xtender("XTM 2400-24", 230, 24, 2400, 55),
            new Xtender("XTM 3500-24", 230, 24, 3500, 90),
            new Xtender("XTH 5000-24", 230, 24, 5000, 140),
            new Xtender("XTS 1400-48", 230, 48, 1400, 12),
            new Xtender("XTM 2600-48", 230, 48, 2600, 30),
            new Xtender("XTM 4000-48", 230, 48, 4000, 50),
            new Xtender("XTH 6000-48", 230, 48, 6000, 100),
            new Xtender("XTH 8000-48", 230, 48, 8000, 120),
            new Xtender("XTS 900-12-01", 120, 12, 900, 35),
            new Xtender("XTM 2000-12-01", 120, 12, 2000, 100),
            new Xtender("XTH 3000-12-01", 120, 12, 3000, 160),
            new Xtender("XTS 1200-24-01", 120, 24, 1200, 25),
            new Xtender("XTM 3500-24-01", 120, 24, 3500, 90),
            new Xtender("XTH 5000-24-01", 120, 24, 5000, 140),
            new Xtender("XTS 1400-48-01", 120, 48, 1400, 12),
            new Xtender("XTM 4000-48-01", 120, 48, 4000, 50),
            new Xtender("XTH 6000-48-01", 120, 48, 6000, 100),
        };

        /// <summary>
        /// The number is the charge ratio: PB_AGM's 5 means C/5, so a 200 Ah bank allows 40 A, and
        /// LITHIUM_FER_PHOSPHATE's 2 allows 100 A.
        /// </summary>
        public static List<Battery> BATTERIES { get; } = new List<Battery>
        {
            new Battery(Batteries.PB_FLOODED, 10),
            new Battery(Batteries.PB_AGM, 5),
            new Battery(Batteries.PB_GEL, 5),
            new Battery(Batteries.LITHIUM_FER_PHOSPHATE, 2),
            new Battery(Batteries.SPECIFIC_BATTERY, 10),
        };

        public static List<BatteryMonitorSystem> BATTERY_MONITOR_SYSTEM { get; } = new List<BatteryMonitorSystem>
        {
            new BatteryMonitorSystem(BatteryMonitorSystems.NONE),
            new BatteryMonitorSystem(BatteryMonitorSystems.BSP_500A),
            new BatteryMonitorSystem(BatteryMonitorSystems.BSP_1200A),
            new BatteryMonitorSystem(BatteryMonitorSystems.XCOM_CAN),
        };

        /// <summary>
        /// The shown order is not the enum order: GRID (2) comes before GENSET (1), and
        /// BOTH_THROUGH_SWITCH (3) comes last, so only NONE sits at the index equal to its value.
        /// </summary>
        public static List<ACInSource> ACIN_SOURCES { get; } = new List<ACInSource>
        {
            new ACInSource(ACInSources.NONE),
            new ACInSource(ACInSources.GRID),
            new ACInSource(ACInSources.GENSET),
            new ACInSource(ACInSources.GENSET_3),
            new ACInSource(ACInSources.BOTH_THROUGH_SWITCH),
        };

        /// <summary>
        /// The arguments are model, largest charge current in A and weight; only VS120 counts for
        /// two shares.
        /// </summary>
        public static IEnumerable<SolarCharger> SOLAR_CHARGERS { get; } = new List<SolarCharger>
        {
            new SolarCharger(SolarChargers.VT40, 40, 1),
            new SolarCharger(SolarChargers.VT65, 65, 1),
            new SolarCharger(SolarChargers.VT80, 80, 1),
            new SolarCharger(SolarChargers.VS70, 70, 1),
            new SolarCharger(SolarChargers.VS120, 120, 2),
        };

        /// <summary>
        /// Each Name equals the Device.Devices member at the same position, and StuContentCreator
        /// compares it with each reference's Device to pick that file's lines.
        /// </summary>
        public static IEnumerable<Device> DEVICES { get; } = new List<Device>
        {
            new Device("Xtender", "xtender.stu"),
            new Device("BSP", "bsp.stu"),
            new Device("VarioTrack", "variotrack.stu"),
            new Device("RCC", "rcc.stu"),
            new Device("VarioString", "variostring.stu"),
        };
    }
}
