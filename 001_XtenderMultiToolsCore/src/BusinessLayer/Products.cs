using System.Collections.Generic;

namespace XtenderMultiTools.BusinessLayer
{
    public class Battery
    {
        public enum Batteries
        {
            Lead, AGM, OPzS, Li, Other, PBCAD, KPMLU, LITHIUM_HV_SERIE_LX2_PYLONTECH_HVL, LITHIUM_OTHER
        }

        public Batteries Model { get; set; }

        public double ChargeRatio { get; set; }
    }

    public class ACInSource
    {
        public enum ACInSources
        {
            None, GenSet, Grid, Other, GENSET_3, DIESEL, MAINS, DIESEL_AND_MAINS, GENSET, SOURCE_AC_IN_1
        }

        public ACInSources Source { get; set; }
    }

    public class BatteryMonitorSystem
    {
        public enum BatteryMonitorSystems
        {
            NONE, BMG, BSP_500
        }

        public BatteryMonitorSystems Model { get; set; }
    }

    public class SolarCharger
    {
        public enum SolarChargers
        {
            VT40, VT65, VT80, DK5S48, DK10S48, SOLAR_CHARGER_VT40, SOLAR_CHARGER_VT65, SOLAR_CHARGER_VT80, SOLAR_CHARGER_VS70, SOLAR_CHARGER_VS120
        }

        public SolarChargers Model { get; set; }

        public double Weight { get; set; }

        public double Charge { get; set; }
    }

    public class Xtender
    {
        public string Name { get; set; }

        public int Grid { get; set; }

        public int Battery { get; set; }

        public double Power { get; set; }

        public double Charge { get; set; }

        public override string ToString() => Name;
    }

    public class Device
    {
        public enum Devices
        {
            Xtender, BSP, VarioTrack, RCC, VarioString
        }

        public string Name { get; set; }

        public string GetFullFileName() => Name + ".stu";
    }

    public static class ValvalixProductsInfos
    {
        public static List<Xtender> XTENDERS { get; } = new List<Xtender>();

        public static List<Battery> BATTERIES { get; } = new List<Battery>();

        public static List<BatteryMonitorSystem> BATTERY_MONITOR_SYSTEM { get; } = new List<BatteryMonitorSystem>();

        public static List<ACInSource> ACIN_SOURCES { get; } = new List<ACInSource>();

        public static IEnumerable<SolarCharger> SOLAR_CHARGERS { get; } = new List<SolarCharger>();

        public static IEnumerable<Device> DEVICES { get; } = new List<Device>();
    }
}
