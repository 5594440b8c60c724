/*
 * These keys are used to look up, save and translate the wizard's answers. SummaryText passes them
 * to the manager's indexer, which returns the first answer found over the question pages. A saved
 * state is keyed the same way, so changing a value leaves answers saved under the old one
 * unloaded.
 */
namespace XtenderMultiTools.Core.Models.MetaData
{
    /// <summary>
    /// Question and answer keys of the wizard. Each value is its own name, which is also the
    /// translation key and the key of the saved answer.
    /// </summary>
    public static class Questions
    {
        public const string ABSORPTION_DURATION = "ABSORPTION_DURATION";
        public const string ABSORPTION_PHASE_ALLOWED = "ABSORPTION_PHASE_ALLOWED";
        public const string ABSORPTION_VOLTAGE = "ABSORPTION_VOLTAGE";
        public const string AC_COUPLING = "AC_COUPLING";
        public const string BATTERY_CAPACITY = "BATTERY_CAPACITY";
        public const string BATTERY_CHARGE_CURRENT = "BATTERY_CHARGE_CURRENT";
        public const string BATTERY_MONITOR_SYSTEM = "BATTERY_MONITOR_SYSTEM";
        public const string BATTERY_NOMINAL_VOLTAGE = "BATTERY_NOMINAL_VOLTAGE";
        public const string BATTERY_TECHNOLOGY = "BATTERY_TECHNOLOGY";
        public const string BATTERY_VOLTAGE_PROTECTION = "BATTERY_VOLTAGE_PROTECTION";
        public const string CIRCUIT_BREAKER_VALUE = "CIRCUIT_BREAKER_VALUE";
        public const string CONNECTED_TO_AC_IN = "CONNECTED_TO_AC_IN";
        public const string EQUALIZATION_ALLOWED = "EQUALIZATION_ALLOWED";
        public const string EQUALIZATION_DURATION = "EQUALIZATION_DURATION";
        public const string EQUALIZATION_VOLTAGE = "EQUALIZATION_VOLTAGE";
        public const string FLOATING_VOLTAGE = "FLOATING_VOLTAGE";
        public const string GENSET_POWER_VALUE = "GENSET_POWER_VALUE";
        public const string NOMINAL_VOLTAGE_FREQUENCY = "NOMINAL_VOLTAGE_FREQUENCY";
        /// <summary>
        /// Its answer is a Phases value; the summary takes the number after the last '_', e.g.
        /// PHASES_IN_SYSTEM_3 gives 3 phases.
        /// </summary>
        public const string PHASES_IN_SYSTEM = "PHASES_IN_SYSTEM";
        public const string SOLAR_CHARGER_IN_SYSTEM = "SOLAR_CHARGER_IN_SYSTEM";
        public const string TEMPERATURE_COMPENSATION = "TEMPERATURE_COMPENSATION";
        /// <summary>
        /// VS120_IN_SYSTEM, VS70_IN_SYSTEM and the three VT..._IN_SYSTEM keys hold unit counts; the
        /// summary lists each count above 0 with the answer's unit, e.g. "2 VT65".
        /// </summary>
        public const string VS120_IN_SYSTEM = "VS120_IN_SYSTEM";
        public const string VS70_IN_SYSTEM = "VS70_IN_SYSTEM";
        public const string VS_IN_SYSTEM = "VS_IN_SYSTEM";
        public const string VT40_IN_SYSTEM = "VT40_IN_SYSTEM";
        public const string VT65_IN_SYSTEM = "VT65_IN_SYSTEM";
        public const string VT80_IN_SYSTEM = "VT80_IN_SYSTEM";
        public const string VT_IN_SYSTEM = "VT_IN_SYSTEM";
        public const string WEEKS_BETWEEN_EQUALIZATION = "WEEKS_BETWEEN_EQUALIZATION";
        /// <summary>
        /// This answer is YES or NO; the summary shows the Xtenders only when it is YES,
        /// XT_IN_SYSTEM_T holds a model and XT_IN_SYSTEM_C holds a count above 0.
        /// </summary>
        public const string XT_IN_SYSTEM = "XT_IN_SYSTEM";
        public const string XT_IN_SYSTEM_C = "XT_IN_SYSTEM_C";
        public const string XT_IN_SYSTEM_T = "XT_IN_SYSTEM_T";
    }
}
