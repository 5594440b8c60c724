/*
 * Computes values for device settings from the answers gathered by a configuration wizard, which
 * arrive as a string dictionary of named fields. Each FunctionValue pairs a numeric FunctionId
 * with an optional stored Value, and InvokeFunction runs the rule that Functions maps to that id.
 * Every rule gets the same four-slot argument array: the wizard dictionary, the stored Value, a
 * Parameter and a write callback. A rule returns a number, which is either computed or the stored
 * Value kept as is, or it returns null. The static helpers below turn battery, solar charger and
 * inverter fields into counts and charge currents, and the current helpers build on one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XtenderMultiTools.BusinessLayer;

namespace XtenderMultiTools.Core.Models.Dependencies
{
    /// <summary>
    /// Holds a rule id and an optional constant, and applies the matching rule from the static
    /// table to wizard data.
    /// </summary>
    public class FunctionValue
    {
        /// <summary>
        /// Key into Functions; ids 0 to 39 have entries.
        /// </summary>
        public int FunctionId { get; set; }

        /// <summary>
        /// Stored constant passed as args[1]. Many rules return it unchanged when their condition
        /// holds, and some use it as an offset or a fallback.
        /// </summary>
        public double? Value { get; set; }

        /// <summary>
        /// Looks up the delegate for FunctionId, or null when the id has no entry.
        /// </summary>
        public Func<object[], double?> Function
        {
            get
            {
                // Functions builds a new dictionary on every access, so this getter builds it once
                // for ContainsKey and again for the indexer.
                if (Functions.ContainsKey(FunctionId) == false) return null;
                return Functions[FunctionId];
            }
        }

        /// <summary>
        /// Packs the arguments in the fixed order the rules read them: [0] wizard, [1] Value, [2]
        /// parameter, [3] writeAction. An unknown FunctionId makes Function null, so calling Invoke
        /// on it throws a NullReferenceException.
        /// </summary>
        public double? InvokeFunction(CustomDictionary<string, string> wiz, Parameter parameter, Action writeAction)
        {
            return Function.Invoke(new object[] { wiz, Value, parameter, writeAction });
        }

        /// <summary>
        /// Rule table keyed by id. It is rebuilt on each get, so callers that fetch it repeatedly
        /// pay for building it each time. A null result from any rule means that the rule yields no
        /// value for the current wizard state.
        /// </summary>
        public static Dictionary<int, Func<object[], double?>> Functions
        {
            get
            {
                return new Dictionary<int, Func<object[], double?>>() {
                    /*0*/ { 0 , (args) => {
                        // Rule 0 ignores all of its inputs and always yields null.
                        return null;
                    } },

                    /*1*/ { 1 , (args) => {
                        double value;
                        // Value is a boxed double?, so a null Value boxes to null, fails the type
                        // test and makes this rule return null.
                        if (args[1] is double) value = (double)args[1];
                        else return null;
                        return value;
                    } },

                    /*2*/ { 2 , (args) => {
                        double value;
                        // Same behaviour as rule 1: it passes the stored Value through or returns
                        // null.
                        if (args[1] is double) value = (double)args[1];
                        else return null;
                        return value;
                    } },

                    /*3*/ { 3 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        // The breaker rating is shared across the units that run in parallel on
                        // one phase. For example, 32 with six units on three phases gives 32 / 2 =
                        // 16.
                        var CircuitBreakerValue = wiz["CIRCUIT_BREAKER_VALUE"].ToDouble();
                        var xtParallelChain = GetXtInParallel(wiz);
                        return CircuitBreakerValue / (xtParallelChain);
                    } },

                    /*4*/ { 4 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        double genSetPower = wiz["GENSET_POWER_VALUE"].ToDouble();
                        // The voltage field holds the voltage before the first underscore, so
                        // "230_50" yields 230.
                        double nominalVoltage = wiz["NOMINAL_VOLTAGE_FREQUENCY"].Split("_")[0].ToDouble();
                        // Below 2000 the factor is 0.7. For example, 3000 with 230 V gives 3000 *
                        // 0.8 / 230 ≈ 10.43.
                        var coeff = genSetPower < 2000 ? 0.7 : 0.8;
                        return genSetPower * coeff / nominalVoltage;
                    } },

                    /*5*/ { 5 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        double genSetPower = wiz["GENSET_POWER_VALUE"].ToDouble();
                        double nominalVoltage = wiz["NOMINAL_VOLTAGE_FREQUENCY"].Split("_")[0].ToDouble();
                        // Like rule 4, but the threshold is 5000 and the result is divided by
                        // three phases. For example, 4000 with 230 V gives 4000 * 0.7 / 230 / 3 ≈
                        // 4.06.
                        var coeff = genSetPower < 5000 ? 0.7 : 0.8;
                        return genSetPower * coeff / nominalVoltage / 3;
                    }},

                    /*6*/ { 6 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double valueCoef;
                        // Both the wizard and a double Value are required, even though Value is
                        // only returned below 5000.
                        if (wiz != null && args[1] is double) valueCoef = (double)args[1];
                        else return null;
                        double value = 1;
                        // A genset power of 5000 or more forces 1. Below that the stored
                        // coefficient is returned, e.g. 4500 with a Value of 0.6 gives 0.6.
                        if (wiz["GENSET_POWER_VALUE"].ToDouble() >= 5000) value = 1;
                        else value = valueCoef;
                        return value;
                    }},
                    
                    /*7*/ { 7 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // Keeps Value only for genset power strictly below 3000. At exactly 3000
                        // the result is null.
                        if (wiz["GENSET_POWER_VALUE"].ToDouble() < 3000) return value;
                        else return null;
                    }},

                    /*8*/ { 8 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // Same pattern as rule 7 with a threshold of 7000.
                        if (wiz["GENSET_POWER_VALUE"].ToDouble() < 7000) return value;
                        else return null;
                    }},

                    /*9*/ { 9 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        // This rule does not read the stored Value. It yields the constant 1,
                        // converted to double, for genset power below 1000 and null otherwise.
                        var value = 1;
                        if (wiz["GENSET_POWER_VALUE"].ToDouble() < 1000) return value;
                        else return null;
                    }},

                    /*10*/ { 10 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // Keeps Value only when more than one unit runs in parallel per phase, as
                        // computed by GetXtInParallel.
                        if (GetXtInParallel(wiz) > 1) return value;
                        else return null;
                    }},

                    /*11*/ { 11 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        // Both a null entry and the literal "NONE" count as having no battery
                        // monitor. Any other string keeps the Value.
                        switch (batMonitorSystem)
                        {
                            case null:
                            case "NONE":
                                return null;
                            default:
                                return value;
                        }
                    }},

                    /*12*/ { 12 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        var batType = wiz["BATTERY_TECHNOLOGY"];
                        // Either a BSP_500A monitor or this battery technology is enough to keep
                        // the value.
                        if (batMonitorSystem == BatteryMonitorSystem.BatteryMonitorSystems.BSP_500A.ToString() || batType == Battery.Batteries.LITHIUM_FER_PHOSPHATE.ToString()) return value;
                        else return null;
                    }},

                    /*13*/ { 13 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        // The three VT model counts are summed, so any VT charger present enables
                        // the rule.
                        var vt40 = wiz["VT40_IN_SYSTEM"].ToInt();
                        var vt65 = wiz["VT65_IN_SYSTEM"].ToInt();
                        var vt80 = wiz["VT80_IN_SYSTEM"].ToInt();
                        var batNominalVoltage = wiz["BATTERY_NOMINAL_VOLTAGE"].ToInt();
                        // The result depends only on the battery voltage. For example, 48 V gives
                        // index 2, plus 1 for the auto value, which returns 2^3 = 8.
                        if (vt65 + vt80 + vt40 > 0) return GetStuValueForVoltage(batNominalVoltage);
                        else return null;
                    }},

                    /*14*/ { 14 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        var batNominalVoltage = wiz["BATTERY_NOMINAL_VOLTAGE"].ToInt();
                        // The null-conditional StartsWith makes a null monitor entry fall through
                        // to null instead of throwing.
                        if (batMonitorSystem?.StartsWith("BSP") == true) return GetStuValueForVoltage(batNominalVoltage);
                        else return null;
                    }},

                    /*15*/ { 15 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        var batCapacity = wiz["BATTERY_CAPACITY"].ToInt();
                        // Returns the battery capacity itself as an integer converted to double,
                        // and only when a BSP monitor is selected.
                        if (batMonitorSystem?.StartsWith("BSP") == true) return batCapacity;
                        else return null;
                    }},

                    /*16*/ { 16 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        var batIMaxCharge = GetBatIMaxCharge(wiz);
                        if (batMonitorSystem?.StartsWith("BSP") == true)
                        {
                            // Values above 100 are rounded down to a multiple of 10, e.g. 137
                            // becomes 130. A value of 100 or less, such as 95, is kept as is.
                            if (batIMaxCharge > 100) batIMaxCharge -= batIMaxCharge % 10;
                            return batIMaxCharge;
                        }
                        else return null;
                    }},

                    /*17*/ { 17 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var result = 0.0;
                        var xtCtNbr = wiz["XT_IN_SYSTEM_C"].ToInt();
                        // The total inverter charge current is split evenly across the units. With
                        // zero units the rule returns 0.0 rather than null.
                        if (xtCtNbr > 0) result = GetXtICharge(wiz) / xtCtNbr;
                        return result;
                    }},
                    
                    /*18*/ { 18 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var vt40 = wiz["VT40_IN_SYSTEM"].ToInt();
                        var vt65 = wiz["VT65_IN_SYSTEM"].ToInt();
                        var vt80 = wiz["VT80_IN_SYSTEM"].ToInt();
                        // The solar current is already capped at the battery maximum. Dividing it
                        // by the weighted charger count gives the share for each weight unit.
                        var batSolarCharge = GetSolarICharge(wiz);
                        var elemNb = GetSolarNbr(wiz);
                        if (vt65 + vt80 + vt40 > 0) return batSolarCharge / elemNb;
                        else return null;
                    }},

                    /*19*/ { 19 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var vs70 = wiz["VS70_IN_SYSTEM"].ToInt();
                        var vs70S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS70);
                        var batSolarCharge = GetSolarICharge(wiz);
                        var elemNb = GetSolarNbr(wiz);
                        // The VS70 share is that model's weight times the per-weight-unit share of
                        // the capped solar current.
                        if (vs70 > 0) return batSolarCharge * vs70S.Weight / elemNb;
                        else return null;
                    }},

                    /*20*/ { 20 , (args) =>  {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        var vs120 = wiz["VS120_IN_SYSTEM"].ToInt();
                        var vs120S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS120);
                        var batSolarCharge = GetSolarICharge(wiz);
                        var elemNb = GetSolarNbr(wiz);
                        // Same calculation as rule 19, applied to the VS120 model.
                        if (vs120 > 0) return batSolarCharge * vs120S.Weight / elemNb;
                        else return null;
                    }},

                    /*21*/ { 21 , (args) => {
                        // Used only for its side effect: it calls the supplied callback when one
                        // is given and always yields null.
                        var writeAction = args[3] as Action;
                        if (writeAction != null) writeAction();
                        return null;
                    } },

                    /*22*/ { 22 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // GetSolarNbr returns a weighted count, so any solar charger with a
                        // positive weight satisfies the first test.
                        double nbrOfElem = GetSolarNbr(wiz);
                        var connectedToAcIn = wiz["CONNECTED_TO_AC_IN"];
                        var xtParallelChain = GetXtInParallel(wiz);
                        // Kept only when solar chargers exist, the source is GRID and at
                        // most one unit sits per phase.
                        if (nbrOfElem > 0 && connectedToAcIn == ACInSource.ACInSources.GRID.ToString() && xtParallelChain <= 1) return value;
                        else return null;
                    } },

                    /*23*/ { 23 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var batMonitorSystem = wiz["BATTERY_MONITOR_SYSTEM"];
                        var nbrOfElem = GetSolarNbr(wiz);
                        // Combines the monitor test of rule 11 with a requirement that solar
                        // chargers are present.
                        if (batMonitorSystem != null && batMonitorSystem != "NONE" && nbrOfElem > 0) return value;
                        else return null;
                    } },

                    /*24*/ { 24 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var xtType = wiz["XT_IN_SYSTEM_T"];
                        var nbr = wiz["XT_IN_SYSTEM_C"].ToInt();
                        // The inverter type string only has to contain "XTS", and at least one
                        // unit must be counted.
                        if (xtType?.Contains("XTS") == true && nbr > 0) return value;
                        else return null;
                    } },

                    /*25*/ { 25 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var nbrOfElem = GetSolarNbr(wiz);
                        // When there are no solar chargers, a fixed 7.0 / 3 ≈ 2.333 replaces the
                        // stored Value.
                        if (nbrOfElem > 0) return value;
                        else return 7.0 / 3;
                    } },
                    
                    /*26*/ { 26 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        var nbrOfElem = GetSolarNbr(wiz);
                        var batType = wiz["BATTERY_TECHNOLOGY"];
                        // With solar chargers the stored Value wins. Otherwise the fallback
                        // depends on the battery technology: 30 for the lithium iron phosphate
                        // entry and 120 for any other.
                        if (nbrOfElem > 0) return value;
                        else if (batType == Battery.Batteries.LITHIUM_FER_PHOSPHATE.ToString()) return 30;
                        else return 120;
                    } },

                    /*27*/ { 27 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return wiz["FLOATING_VOLTAGE"].ToDouble();
                    } },
                    
                    /*28*/ { 28 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        // Only the exact text "YES" maps to 1. Anything else, including null or a
                        // lower-case "yes", maps to 0.
                        return GetIndexForBool(wiz["ABSORPTION_PHASE_ALLOWED"]);
                    } },
                    
                    /*29*/ { 29 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return wiz["ABSORPTION_VOLTAGE"].ToDouble();
                    } },
                    
                    /*30*/ { 30 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        // The pattern match also binds parameter, whose UserRef picks the unit of
                        // the result.
                        if (wiz == null || !(args[2] is Parameter parameter)) return null;
                        var result = wiz["ABSORPTION_DURATION"].ToDouble();
                        // Below USER_REF_XTENDER the wizard duration is returned as is. At or
                        // above it the duration is multiplied by 60, e.g. 2 becomes 120.
                        if (parameter.UserRef < USER_REF_XTENDER) return result;
                        else return result * 60;
                    } },
                    
                    /*31*/ { 31 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return GetIndexForBool(wiz["EQUALIZATION_ALLOWED"]);
                    } },

                    /*32*/ { 32 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return wiz["EQUALIZATION_VOLTAGE"].ToDouble();
                    } },

                    /*33*/ { 33 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null || !(args[2] is Parameter parameter)) return null;
                        // Same unit switch as rule 30, applied to the equalization duration.
                        var result = wiz["EQUALIZATION_DURATION"].ToDouble();
                        if (parameter.UserRef < USER_REF_XTENDER) return result;
                        else return result * 60;
                    } },
                    
                    /*34*/ { 34 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return wiz["BATTERY_VOLTAGE_PROTECTION"].ToDouble();
                    } },

                    /*35*/ { 35 , (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // Adds the stored Value as an offset to the protection voltage, e.g. 46 +
                        // 2 = 48.
                        return wiz["BATTERY_VOLTAGE_PROTECTION"].ToDouble() + value;
                    } },
                    
                    /*36*/ { 36, (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        // The Parameter type check only gates the result and the parameter itself
                        // is not read. The field is read as an integer.
                        if (wiz == null || (args[2] is Parameter parameter) == false) return null;
                        return wiz["TEMPERATURE_COMPENSATION"].ToInt();
                    } },

                    /*37*/ { 37, (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        return wiz["WEEKS_BETWEEN_EQUALIZATION"].ToDouble();
                    } },

                    /*38*/ { 38, (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        if (wiz == null) return null;
                        // Converts the weeks entry to days, e.g. 4 becomes 28.
                        return wiz["WEEKS_BETWEEN_EQUALIZATION"].ToDouble() * 7;
                    } },

                    /*39*/ { 39, (args) => {
                        var wiz = args[0] as CustomDictionary<string, string>;
                        double value;
                        if (wiz != null && args[1] is double) value = (double)args[1];
                        else return null;
                        // AC_COUPLING must be exactly "YES" for the Value to be kept.
                        if (GetBoolFromString(wiz["AC_COUPLING"]) == true) return value;
                        return null;
                    } },

                };
            }
        }

        /// <summary>
        /// Boundary of 2000 on Parameter.UserRef that rules 30 and 33 use to choose between the raw
        /// duration and the duration times 60.
        /// </summary>
        public static int USER_REF_XTENDER
        {
            get
            {
                return 2000;
            }
        }

        /// <summary>
        /// Computes log2(value / 12) and truncates toward zero: 12 gives 0, 24 gives 1, 48 gives 2.
        /// A value between powers, such as 36, gives 1.
        /// </summary>
        public static int GetIndexForVoltage(int value)
        {
            return (int)Math.Log(value / 12.0, 2);
        }

        /// <summary>
        /// Adds 1 to the voltage index unless haveAutoValue is false. So 48 V maps to 2^3 = 8 by
        /// default and to 4 without the auto value.
        /// </summary>
        public static int GetStuValueForVoltage(int value, bool haveAutoValue = true)
        {
            return GetStuValue(GetIndexForVoltage(value) + (haveAutoValue ? 1 : 0));
        }

        public static int GetStuValue(int index)
        {
            // Math.Pow returns a double, and the cast truncates it to an int power of two.
            return (int)Math.Pow(2, index);
        }

        public static bool GetBoolFromString(string boolValue)
        {
            // The comparison is case-sensitive and exact.
            if (boolValue == "YES") return true;
            else return false;
        }

        public static int GetIndexForBool(string boolValue)
        {
            return GetIndexForBool(GetBoolFromString(boolValue));
        }

        public static int GetIndexForBool(bool boolValue)
        {
            return boolValue ? 1 : 0;
        }

        /// <summary>
        /// Finds the battery entry whose model name equals BATTERY_TECHNOLOGY. First throws
        /// InvalidOperationException when no entry matches. Solar charge, inverter charge and rules
        /// 16 and 17 all depend on this result.
        /// </summary>
        public static double GetBatIMaxCharge(CustomDictionary<string, string> wiz)
        {
            double batCapCnt = wiz["BATTERY_CAPACITY"].ToDouble();
            var batType = ValvalixProductsInfos.BATTERIES.First(bat => bat.Model.ToString() == wiz["BATTERY_TECHNOLOGY"]);
            double bat_i_max_charge = wiz["BATTERY_CHARGE_CURRENT"].ToDouble();
            // Only SPECIFIC_BATTERY uses the current the user typed. Every other technology derives
            // it from capacity, e.g. 500 Ah with a ChargeRatio of 5 gives 100 A.
            if (batType.Model != Battery.Batteries.SPECIFIC_BATTERY)
                bat_i_max_charge = batCapCnt / batType.ChargeRatio;
            return bat_i_max_charge;
        }

        /// <summary>
        /// Each model count is multiplied by that model's Weight, so the result is a weighted total
        /// and need not be an integer. Each First lookup requires its model to exist in the product
        /// list.
        /// </summary>
        public static double GetSolarNbr(CustomDictionary<string, string> wiz)
        {
            var vt40 = wiz["VT40_IN_SYSTEM"].ToInt();
            var vt65 = wiz["VT65_IN_SYSTEM"].ToInt();
            var vt80 = wiz["VT80_IN_SYSTEM"].ToInt();
            var vs120 = wiz["VS120_IN_SYSTEM"].ToInt();
            var vs70 = wiz["VS70_IN_SYSTEM"].ToInt();
            var vt40S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT40);
            var vt65S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT65);
            var vt80S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT80);
            var vs120S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS120);
            var vs70S = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS70);
            return vt40S.Weight * vt40 + vt65S.Weight * vt65 + vt80S.Weight * vt80 + vs120S.Weight * vs120 + vs70S.Weight * vs70;
        }

        /// <summary>
        /// Total solar charge current before capping: each model count times that model's Charge,
        /// summed over the five models.
        /// </summary>
        public static double GetSolarIChargeBase(CustomDictionary<string, string> wiz)
        {
            var vt40 = wiz["VT40_IN_SYSTEM"].ToInt();
            var vt65 = wiz["VT65_IN_SYSTEM"].ToInt();
            var vt80 = wiz["VT80_IN_SYSTEM"].ToInt();
            var vs120 = wiz["VS120_IN_SYSTEM"].ToInt();
            var vs70 = wiz["VS70_IN_SYSTEM"].ToInt();
            var vt40Solar = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT40);
            var vt65Solar = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT65);
            var vt80Solar = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VT80);
            var vs120Solar = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS120);
            var vs70Solar = ValvalixProductsInfos.SOLAR_CHARGERS.First(s => s.Model == SolarCharger.SolarChargers.VS70);
            return vt40Solar.Charge * vt40 + vt65Solar.Charge * vt65 + vt80Solar.Charge * vt80 + vs120Solar.Charge * vs120 + vs70Solar.Charge * vs70;
        }

        public static double GetSolarICharge(CustomDictionary<string, string> wiz)
        {
            var value = GetSolarIChargeBase(wiz);
            var batIMaxCharge = GetBatIMaxCharge(wiz);
            // Caps the solar current at the battery maximum, e.g. a base of 150 with a maximum of
            // 100 gives 100.
            if (value > batIMaxCharge) value = batIMaxCharge;
            return value;
        }

        public static int GetXtInParallel(CustomDictionary<string, string> wiz)
        {
            var xtNbr = wiz["XT_IN_SYSTEM_C"].ToInt();
            var phasesInSystem = wiz["PHASES_IN_SYSTEM"];
            // Returns the units per phase. For example, 6 units on three phases gives 2 and 7
            // gives 2 after integer division. With three phases and 3 or fewer units, the
            // three-phase test fails, none of the later tests match, and the result is 1.
            if (phasesInSystem == "PHASES_IN_SYSTEM_3" && xtNbr > 3) return xtNbr / 3;
            if (phasesInSystem == "PHASES_IN_SYSTEM_2" && xtNbr > 2) return xtNbr / 2;
            // A single-phase system returns the raw count, so all units are treated as parallel,
            // including a count of 0.
            if (phasesInSystem == "PHASES_IN_SYSTEM_1") return xtNbr;
            else return 1;
        }

        public static double GetXtIChargeBase(CustomDictionary<string, string> wiz)
        {
            var xtNbr = wiz["XT_IN_SYSTEM_C"].ToInt();
            var xtType = wiz["XT_IN_SYSTEM_T"];
            // The inverter entry is matched by its string form against XT_IN_SYSTEM_T. When
            // nothing matches, the base current is 0 instead of an exception.
            var xtenderType = ValvalixProductsInfos.XTENDERS.FirstOrDefault(xt => xt.ToString() == xtType);
            if (xtenderType == null) return 0;
            return xtenderType.Charge * xtNbr;
        }

        public static double GetXtICharge(CustomDictionary<string, string> wiz)
        {
            var batIMaxCharge = GetBatIMaxCharge(wiz);
            var solarICharge = GetSolarICharge(wiz);
            var xtIChargeBase = GetXtIChargeBase(wiz);
            // Because the solar current is capped at the battery maximum, this ratio stays within
            // 0 to 100 percent.
            if ((100 * solarICharge / batIMaxCharge) < 50)
            {
                // Under 50% solar share the inverter current is capped at the battery maximum. For
                // example, a maximum of 100, solar of 30 and a base of 140 give 100.
                if (xtIChargeBase > batIMaxCharge) xtIChargeBase = batIMaxCharge;
            }
            else
            {
                // At 50% or more the inverter supplies the rest of 1.5 times the battery maximum.
                // For example, a maximum of 100 and solar of 60 give 150 - 60 = 90, whatever the
                // base is.
                xtIChargeBase = 1.5 * batIMaxCharge - solarICharge;
            }
            return xtIChargeBase;
        }
    }
}
