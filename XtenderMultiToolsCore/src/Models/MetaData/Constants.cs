namespace XtenderMultiTools.Core.Models.MetaData
{
    /// <summary>
    /// Units of the answers; each value is a translation key.
    /// </summary>
    public static class Units
    {
        public const string AMPERE = "AMPERE";
        public const string AMPERE_DC = "AMPERE_DC";
        public const string AMPERE_HOUR = "AMPERE_HOUR";
        public const string HOURS = "HOURS";
        public const string KILO_WATT_HOUR = "KILO_WATT_HOUR";
        public const string MV_TEMP_CELL = "MV_TEMP_CELL";
        public const string VOLT = "VOLT";
        public const string VOLT_DC = "VOLT_DC";
        public const string WATT = "WATT";
        public const string WEEKS = "WEEKS";
        public const string XTENDER = "XTENDER";
    }

    public static class Select
    {
        public const string YES = "YES";
        public const string NO = "NO";
    }

    /// <summary>
    /// Grid choices in the form voltage_frequency_NVF; the part before the first '_' is the voltage.
    /// </summary>
    public static class Grids
    {
        public const string _120_50_NVF = "120_50_NVF";
        public const string _120_60_NVF = "120_60_NVF";
        public const string _230_50_NVF = "230_50_NVF";
        public const string _230_60_NVF = "230_60_NVF";
    }

    public static class Phases
    {
        public const string PHASES_IN_SYSTEM_1 = "PHASES_IN_SYSTEM_1";
        public const string PHASES_IN_SYSTEM_2 = "PHASES_IN_SYSTEM_2";
        public const string PHASES_IN_SYSTEM_3 = "PHASES_IN_SYSTEM_3";
    }

    /// <summary>
    /// Notes shown under an answer; each value is a translation key.
    /// </summary>
    public static class Paths
    {
        public const string AC_COUPLING_NOTE = "AC_COUPLING_NOTE";
        public const string PBAGM_NOTE = "PBAGM_NOTE";
        public const string PHASES_IN_SYSTEM_NOTE = "PHASES_IN_SYSTEM_NOTE";
    }

    /// <summary>
    /// Page titles; each value is a translation key.
    /// </summary>
    public static class Pages
    {
        public const string T_START = "T_START";
        public const string T_SYSTEM = "T_SYSTEM";
        public const string T_DEVICE = "T_DEVICE";
        public const string T_SUMMARY = "T_SUMMARY";
        public const string T_AC_SOURCE = "T_AC_SOURCE";
        public const string T_BATTERY = "T_BATTERY";
        public const string T_SAVE = "T_SAVE";
    }
}
