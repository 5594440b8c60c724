/*
 * Defines the MvvmCross application that builds a multi-page configuration wizard and restores and
 * saves its state. Initialize runs first: it builds the wizard's pages, filled with questions,
 * their answers, choice filters, defaults and display converters, then registers the wizard
 * manager and the settings manager as singletons. Startup then resolves those singletons, loads
 * settings, restores the culture, wizard state and recent-file lists, and hooks a save handler
 * that writes them back. Every lambda captures the same wizard manager and reads other answers by
 * key only when it is called. So choices, defaults and visibility always reflect the current
 * answers, whatever their order.
 */
using System;
using System.Collections.Generic;

using MvvmCross;
using MvvmCross.ViewModels;

using XtenderMultiTools.Core.ViewModels;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Pages;
using XtenderMultiTools.BusinessLayer;
using XtenderMultiTools.Core.Models.Settings;
using Syncfusion.Licensing;
using System.Linq;
using System.Threading.Tasks;
using XtenderMultiTools.Core.Interfaces;
using XtenderMultiTools.Core.Models.Dependencies;
using XtenderMultiTools.Core.Models.MetaData;

namespace XtenderMultiTools.Core
{
    public class App : MvxApplication
    {
        /// <summary>
        /// Builds every page in a fixed sequence and must register the manager before any default,
        /// filter or dependency lambda runs, because GetBatteryCapacity resolves it from the IoC
        /// container.
        /// </summary>
        public override void Initialize()
        {
            // Activate license
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");

            // Xtender wizard building
            var manager = new XtenderWizardManager();
            // The order of Add calls is the page order handed to manager.Pages: start, system,
            // device, summary, AC source, battery, save.
            var lstPages = new List<IPage>();

            // Generate a function calculation from string
            (Func<string, string> getter, Action<string, string> setter) GenFromVoltTempCell(string unit) => (key =>
            {
                // Number of cells from the nominal battery voltage at two volts per cell; for
                // example, 48 V gives 24 and 12 V gives 6.
                double cellCount = Utils.ToDouble(manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer) / 2;
                Answer answer = manager[key, true];
                // Stored values and the first two Choices are per cell; the getter scales value,
                // minimum and maximum by the cell count before calling Utils.InRange, but passes
                // the step unscaled. For example, a floating value of 7/3 on 48 V shows as 56 with
                // bounds 37.92 to 72.
                return answer.FinalAnswer is null ? null : Utils.InRange(Utils.ToDouble(answer.FinalAnswer) * cellCount, Utils.ToDouble(answer.Choices[0]) * cellCount, Utils.ToDouble(answer.Choices[1]) * cellCount, Utils.ToDouble(answer.Choices[2]), true).ToString();
            }, (key, value) =>
            {
                double cellCount = Utils.ToDouble(manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer) / 2;
                Answer answer = manager[key, true];
                // The answer is already looked up, but a null input leaves the stored value
                // untouched.
                if (value is null) return;
                // Clamps in pack units against the scaled bounds, with the same unscaled step that
                // the getter uses.
                double valDouble = Utils.InRange(Utils.ToDouble(value), Utils.ToDouble(answer.Choices[0]) * cellCount, Utils.ToDouble(answer.Choices[1]) * cellCount, Utils.ToDouble(answer.Choices[2]), true);
                // Turns the pack voltage back into a per-cell value for storage; for example, 57.6
                // on a 48 V battery is stored as 2.4.
                valDouble /= cellCount;
                answer.FinalAnswer = valDouble.ToString();
            });
            (Func<string, string> getter, Action<string, string> setter) GenFromCapacity(string unit) => (key =>
            {
                Answer answer = manager[key, true];
                // With no answer there is nothing to convert, and the Unit is not switched on this
                // path.
                if (answer.FinalAnswer is null) return null;
                // Conversion from Ah to kWh
                Func<double, double> AhToKWh = value => value * Utils.ToDouble(manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer) / 1000d;
                // Choices hold minimum, maximum and step, all in Ah.
                double val = Utils.ToDouble(answer.FinalAnswer),
                    min = Utils.ToDouble(answer.Choices[0]),
                    max = Utils.ToDouble(answer.Choices[1]),
                    steps = Utils.ToDouble(answer.Choices[2]);
                // For LITHIUM_FER_PHOSPHATE the capacity is shown in kWh and the Unit of the answer is switched as
                // a side effect of reading. Any other technology is shown in Ah. Value, bounds and
                // step are all converted so clamping happens in the displayed unit.
                if (manager[Questions.BATTERY_TECHNOLOGY, true].FinalAnswer == Battery.Batteries.LITHIUM_FER_PHOSPHATE.ToString())
                {
                    // With the Ah range 20 to 20000, step 5 at 48 V, the values shown become 0.96
                    // to 960 kWh in steps of 0.24 kWh.
                    answer.Unit = Units.KILO_WATT_HOUR;
                    val = AhToKWh(val);
                    min = AhToKWh(min);
                    max = AhToKWh(max);
                    steps = AhToKWh(steps);
                }
                else
                {
                    answer.Unit = Units.AMPERE_HOUR;
                }
                // The value, bounds and step are now in the same unit, so the clamp result is
                // shown without further conversion.
                double valDouble = Utils.InRange(val, min, max, steps, true);
                return valDouble.ToString();
            }, (key, value) =>
            {
                Answer answer = manager[key, true];
                if (value is null) return;
                // Conversion from kWh to Ah
                Func<double, double> KWhToAh = amount => amount * 1000d / Utils.ToDouble(manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer);
                double valDouble = Utils.ToDouble(value);
                double min = Utils.ToDouble(answer.Choices[0]),
                    max = Utils.ToDouble(answer.Choices[1]),
                    steps = Utils.ToDouble(answer.Choices[2]);
                // For LITHIUM_FER_PHOSPHATE only, the typed value is in kWh and is turned back into Ah before
                // clamping against the Ah bounds in Choices, so the stored answer is always in Ah.
                // For example, 9.6 kWh at 48 V is 200 Ah.
                if (manager[Questions.BATTERY_TECHNOLOGY, true].FinalAnswer == Battery.Batteries.LITHIUM_FER_PHOSPHATE.ToString()) valDouble = KWhToAh(valDouble);
                // The clamp runs against the raw Ah bounds from Choices.
                double val = Utils.InRange(valDouble, min, max, steps, true);
                answer.FinalAnswer = val.ToString();
            });
            (Func<string, string> getter, Action<string, string> setter) GenFromInt(string unit) => (key =>
            {
                // No cell or unit conversion is done: value, bounds and step are used exactly as
                // stored, so answers with fractional steps such as hours pass through unchanged.
                Answer answer = manager[key, true];
                if (answer.FinalAnswer is null) return null;
                var valDouble = Utils.InRange(Utils.ToDouble(answer.FinalAnswer), Utils.ToDouble(answer.Choices[0]), Utils.ToDouble(answer.Choices[1]), Utils.ToDouble(answer.Choices[2]), true);
                return valDouble.ToString();
            }, (key, value) =>
            {
                Answer answer = manager[key, true];
                if (value is null) return;
                var valDouble = Utils.InRange(Utils.ToDouble(value), Utils.ToDouble(answer.Choices[0]), Utils.ToDouble(answer.Choices[1]), Utils.ToDouble(answer.Choices[2]), true);
                answer.FinalAnswer = valDouble.ToString();
            });
            // Builds a choice filter for a pair of counts that share one total. The answer under
            // keyVal is taken from the last entry of keyOtherVal's own Choices. The incoming
            // choices list is ignored.
            Func<List<string>, List<string>> SolarWithSameVIn(string keyVal, string keyOtherVal) => choices =>
            {
                // TryParse leaves 0 when parsing fails, so an unanswered count takes nothing from
                // the total.
                _ = int.TryParse(manager[keyVal, true].FinalAnswer, out int valThis);
                _ = int.TryParse(manager[keyOtherVal, true].Choices.Last(), out int valOther);
                // For example, the VS70 filter reads VS120 as valThis; with VS120 at 4 and 15 as
                // VS70's last choice, VS70 is offered Utils.GetRange(0, 11).
                return Utils.GetRange(0, valOther - valThis);
            };
            // The same shared-total filter for three counts: the two other answers are subtracted
            // from the last choice of the filtered answer itself.
            Func<List<string>, List<string>> SolarWithSameVInBis(string keyVal, string keyOtherVal, string keyLastVal) => choices =>
            {
                _ = int.TryParse(manager[keyVal, true].FinalAnswer, out int valThis);
                _ = int.TryParse(manager[keyOtherVal, true].FinalAnswer, out int valOther);
                _ = int.TryParse(manager[keyLastVal, true].Choices.Last(), out int valLast);
                // For example, the VT40 filter with VT65 at 3, VT80 at 2 and 15 as its own last
                // choice yields Utils.GetRange(0, 10).
                return Utils.GetRange(0, valLast - valOther - valThis);
            };

            lstPages.Add(new MenuPage(Pages.T_START));

            // Later Dependency objects reach this list by position through systemQs[0] to
            // systemQs[4]. The order is battery voltage, inverter present, grid voltage and
            // frequency, phases, solar charger, then AC coupling. Reordering these Add calls
            // silently links the wrong questions.
            var qs = new List<Question>
            {
                new Question(Questions.BATTERY_NOMINAL_VOLTAGE) { Answers = { new Answer(Questions.BATTERY_NOMINAL_VOLTAGE, Answer.AnswerType.Combobox, Units.VOLT) { Choices = new List<string>{ "12", "24", "48" } } } },
                new Question(Questions.XT_IN_SYSTEM) { Answers = { new Answer(Questions.XT_IN_SYSTEM, Answer.AnswerType.Combobox) { Choices = new List<string>{ Select.YES, Select.NO } } } }
            };
            // Shared by several later questions. It holds while the inverter question is answered
            // YES.
            var isXTUsed = new Dependency(qs[1], () => manager[Questions.XT_IN_SYSTEM, true].FinalAnswer == Select.YES);
            qs.Add(new Question(Questions.NOMINAL_VOLTAGE_FREQUENCY, new List<Dependency>{ isXTUsed }) { Answers = { new Answer(Questions.NOMINAL_VOLTAGE_FREQUENCY, Answer.AnswerType.Combobox) { Choices = new List<string>{ Grids._230_50_NVF, Grids._120_60_NVF, Grids._230_60_NVF, Grids._120_50_NVF }, FinalAnswerDefaultFunc = () => Grids._230_50_NVF } } });
            // Links the phases question to the grid question without a condition; the grid answer
            // is read again inside the phase filter.
            var dependencyPhases = new Dependency(qs[2], null);
            qs.Add(new Question(Questions.PHASES_IN_SYSTEM, new List<Dependency>{ isXTUsed, dependencyPhases })
                { Answers = { new Answer(Questions.PHASES_IN_SYSTEM, Answer.AnswerType.Combobox) { Choices = new List<string>{ Phases.PHASES_IN_SYSTEM_1, Phases.PHASES_IN_SYSTEM_2, Phases.PHASES_IN_SYSTEM_3 }, FilteredChoicesFunc = phases =>
                {
                    var l = new List<string>(phases);
                    var nominalVoltage = manager[Questions.NOMINAL_VOLTAGE_FREQUENCY, true].FinalAnswer;
                    // The text before the first underscore of the grid answer is read as the AC
                    // voltage; at 230 the two-phase option is dropped, while an unanswered grid
                    // keeps all three options.
                    if (nominalVoltage != null && Utils.ToInt(nominalVoltage.Split('_')[0]) == 230) l.Remove(Phases.PHASES_IN_SYSTEM_2);
                    return l;
                }, Note= Paths.PHASES_IN_SYSTEM_NOTE } } });
            qs.Add(new Question(Questions.SOLAR_CHARGER_IN_SYSTEM) { Answers = { new Answer(Questions.SOLAR_CHARGER_IN_SYSTEM, Answer.AnswerType.Combobox) { Choices = new List<string> { Select.YES, Select.NO } } } });
            // A string comparison, so the dependency also holds while no battery voltage is chosen
            // yet, because null differs from "12".
            Dependency dependencyAllowsAC_COUPLING = new Dependency(qs[0], () => manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer != "12");
            qs.Add(new Question(Questions.AC_COUPLING, new List<Dependency> { dependencyAllowsAC_COUPLING }) { Answers = { new Answer(Questions.AC_COUPLING, Answer.AnswerType.Combobox) { Choices = new List<string> { Select.YES, Select.NO }, Note= Paths.AC_COUPLING_NOTE } } });

            lstPages.Add(new QuestionsPage(Pages.T_SYSTEM, qs));

            // Keeps the system-page questions for index-based dependencies on later pages, because
            // qs is reused for the next page.
            var systemQs = qs;
            qs = new List<Question>();
            // The device list is indexed later as deviceQs[0] to deviceQs[3]. The order is
            // inverter model and count, VT counts, VS counts, then the battery monitor.
            qs.Add(new Question(Questions.XT_IN_SYSTEM_T, new List<Dependency> { new Dependency(systemQs[0], null), isXTUsed, new Dependency(systemQs[3], null), new Dependency(systemQs[2], null), new Dependency(systemQs[4], null) })
                { Answers = {
                new Answer(Questions.XT_IN_SYSTEM_T, Answer.AnswerType.Combobox) { Choices = ValvalixProductsInfos.XTENDERS.ConvertAll(xt => xt.ToString()), FilteredChoicesFunc = choices =>
                {
                    // Keeps only models whose grid voltage matches the grid answer and whose
                    // battery voltage matches the battery answer, both compared as strings.
                    return choices.FindAll(choice =>
                    {
                        var xt = ValvalixProductsInfos.XTENDERS.FirstOrDefault(xt => xt.ToString() == choice);
                        if (xt is null) return false;
                        if (manager[Questions.NOMINAL_VOLTAGE_FREQUENCY, true].FinalAnswer?.Split('_')[0] != xt.Grid.ToString()) return false;
                        if (manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer != xt.Battery.ToString()) return false;
                        return true;
                    });
                }},
                new Answer(Questions.XT_IN_SYSTEM_C, Answer.AnswerType.Combobox, Units.XTENDER) { Choices = Utils.GetRange(1, 9), FilteredChoicesFunc = choices =>
                {
                    // Filters by position in the choices list, counted from 1, not by the choice
                    // text.
                    var newList = new List<string>();
                    var idx = 1;
                    var optP1 = manager[Questions.PHASES_IN_SYSTEM, true].FinalAnswer == Phases.PHASES_IN_SYSTEM_1;
                    var optP2 = manager[Questions.PHASES_IN_SYSTEM, true].FinalAnswer == Phases.PHASES_IN_SYSTEM_2;
                    var optP3 = manager[Questions.PHASES_IN_SYSTEM, true].FinalAnswer == Phases.PHASES_IN_SYSTEM_3;
                    var allowedIdx = new List<int>();
                    // Allowed counts are multiples of the phase count, up to three per phase; for
                    // example, three phases allow positions 3, 6 and 9.
                    if (optP1) allowedIdx = new List<int> { 1, 2, 3 };
                    if (optP2) allowedIdx = new List<int> { 2, 4, 6 };
                    if (optP3) allowedIdx = new List<int> { 3, 6, 9 };
                    // With no phase answer, allowedIdx stays empty and no count is offered.
                    foreach (var choice in choices)
                    {
                        if (allowedIdx.Contains(idx)) newList.Add(choice);
                        idx++;
                    }
                    return newList;
                }} } });
            // Holds while the solar charger question is answered YES. Both charger count questions
            // on this page use it.
            Dependency isSolarChargerUsed = new Dependency(systemQs[4], () => manager[Questions.SOLAR_CHARGER_IN_SYSTEM, true].FinalAnswer == Select.YES);
            // The three VT counts default to "0" and filter one another, so their sum stays within
            // one shared total.
            qs.Add(new Question(Questions.VT_IN_SYSTEM, new List<Dependency> { isSolarChargerUsed }) { IsHorizontal = false, Answers = {
                new Answer(Questions.VT40_IN_SYSTEM, Answer.AnswerType.Combobox, SolarCharger.SolarChargers.VT40.ToString()) { FinalAnswerDefaultFunc = () => "0", Choices = Utils.GetRange(0, 15), FilteredChoicesFunc = SolarWithSameVInBis(Questions.VT65_IN_SYSTEM, Questions.VT80_IN_SYSTEM, Questions.VT40_IN_SYSTEM) },
                new Answer(Questions.VT65_IN_SYSTEM, Answer.AnswerType.Combobox, SolarCharger.SolarChargers.VT65.ToString()) { FinalAnswerDefaultFunc = () => "0", Choices = Utils.GetRange(0, 15), FilteredChoicesFunc = SolarWithSameVInBis(Questions.VT80_IN_SYSTEM, Questions.VT40_IN_SYSTEM, Questions.VT65_IN_SYSTEM) },
                new Answer(Questions.VT80_IN_SYSTEM, Answer.AnswerType.Combobox, SolarCharger.SolarChargers.VT80.ToString()) { FinalAnswerDefaultFunc = () => "0", Choices = Utils.GetRange(0, 15), FilteredChoicesFunc = SolarWithSameVInBis(Questions.VT65_IN_SYSTEM, Questions.VT40_IN_SYSTEM, Questions.VT80_IN_SYSTEM) } } });
            // VS70 and VS120 chargers are offered only on 48 V batteries and only when a solar
            // charger is present.
            var is48DKBS = new Dependency(systemQs[0], () => manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer == "48");
            // Both dependencies must be listed, so the question needs a 48 V battery as well as a
            // solar charger.
            qs.Add(new Question(Questions.VS_IN_SYSTEM, new List<Dependency> { is48DKBS, isSolarChargerUsed }) { IsHorizontal = false, Answers = {
                new Answer(Questions.VS70_IN_SYSTEM, Answer.AnswerType.Combobox, SolarCharger.SolarChargers.VS70.ToString()) { FinalAnswerDefaultFunc = () => "0", Choices = Utils.GetRange(0, 15), FilteredChoicesFunc = SolarWithSameVIn(Questions.VS120_IN_SYSTEM, Questions.VS70_IN_SYSTEM) },
                new Answer(Questions.VS120_IN_SYSTEM, Answer.AnswerType.Combobox, SolarCharger.SolarChargers.VS120.ToString()) { FinalAnswerDefaultFunc = () => "0", Choices = Utils.GetRange(0, 15), FilteredChoicesFunc = SolarWithSameVIn(Questions.VS70_IN_SYSTEM, Questions.VS120_IN_SYSTEM) } } });
            // Offers every battery monitor model by name, without filtering.
            qs.Add(new Question(Questions.BATTERY_MONITOR_SYSTEM) { Answers = { new Answer(Questions.BATTERY_MONITOR_SYSTEM, Answer.AnswerType.Combobox) { Choices = ValvalixProductsInfos.BATTERY_MONITOR_SYSTEM.ConvertAll(bms => bms.Model.ToString()) } } });

            lstPages.Add(new QuestionsPage(Pages.T_DEVICE, qs));

            lstPages.Add(new SummaryPage(Pages.T_SUMMARY));

            var deviceQs = qs;
            qs = new List<Question>();
            // Depends on the inverter being present and on the phase question, whose answer the
            // filter below reads.
            var questionConnectedACIn = new Question(Questions.CONNECTED_TO_AC_IN, new List<Dependency> { isXTUsed, new Dependency(systemQs[3], null) });
            questionConnectedACIn.Answers.Add(new Answer(Questions.CONNECTED_TO_AC_IN, Answer.AnswerType.Combobox) { Choices = ValvalixProductsInfos.ACIN_SOURCES.ConvertAll(acin => acin.Source.ToString()), FilteredChoicesFunc = choices => {
                var newChoice = new List<string>(choices);
                // On single-phase systems, GENSET_3 is removed as an AC source.
                if (manager[Questions.PHASES_IN_SYSTEM, true].FinalAnswer == Phases.PHASES_IN_SYSTEM_1) newChoice.Remove(ACInSource.ACInSources.GENSET_3.ToString());
                return newChoice;
            }});
            qs.Add(questionConnectedACIn);
            // BOTH_THROUGH_SWITCH satisfies both this dependency and the genset one, so that
            // source asks for a breaker value and a genset power.
            var isCBUsed = new Dependency(questionConnectedACIn, () => manager[Questions.CONNECTED_TO_AC_IN, true].FinalAnswer == ACInSource.ACInSources.GRID.ToString() || manager[Questions.CONNECTED_TO_AC_IN, true].FinalAnswer == ACInSource.ACInSources.BOTH_THROUGH_SWITCH.ToString());
            // Choices hold minimum, maximum and step: 0 to 250 A in steps of 1.
            qs.Add(new Question(Questions.CIRCUIT_BREAKER_VALUE, new List<Dependency> { isCBUsed, isXTUsed })
                { Answers = { new Answer(Questions.CIRCUIT_BREAKER_VALUE, Answer.AnswerType.Number, Units.AMPERE) { Choices = new List<string>{ "0", "250", "1" }, FinalAnswerRendererFunc = GenFromInt(Units.AMPERE) } } });
            var isGensetPowerUsed = new Dependency(questionConnectedACIn, () => manager[Questions.CONNECTED_TO_AC_IN, true].FinalAnswer == ACInSource.ACInSources.GENSET.ToString() || manager[Questions.CONNECTED_TO_AC_IN, true].FinalAnswer == ACInSource.ACInSources.GENSET_3.ToString() || manager[Questions.CONNECTED_TO_AC_IN, true].FinalAnswer == ACInSource.ACInSources.BOTH_THROUGH_SWITCH.ToString());
            // 200 to 32000 W in steps of 10.
            qs.Add(new Question(Questions.GENSET_POWER_VALUE, new List<Dependency> { isGensetPowerUsed, isXTUsed })
                { Answers = { new Answer(Questions.GENSET_POWER_VALUE, Answer.AnswerType.Number, Units.WATT) { Choices = new List<string>{ "200", "32000", "10" }, FinalAnswerRendererFunc = GenFromInt(Units.WATT) } } });

            lstPages.Add(new QuestionsPage(Pages.T_AC_SOURCE, qs));

            // The battery page list is indexed below. The order is technology at 0, capacity at 1,
            // charge current at 2, absorption allowed at 4 and equalization allowed at 7.
            qs = new List<Question>();

            // Battery settings are asked for only when the monitor is not XCOM_CAN.
            var questionBatteryMonitorUsed = new Dependency(deviceQs[3], () => manager[Questions.BATTERY_MONITOR_SYSTEM, true].FinalAnswer != BatteryMonitorSystem.BatteryMonitorSystems.XCOM_CAN.ToString());
            // Technology names come from the battery catalogue. Capacity and every charge setting
            // below depend on this answer.
            qs.Add(new Question(Questions.BATTERY_TECHNOLOGY, new List<Dependency> { questionBatteryMonitorUsed }) { Answers = { new Answer(Questions.BATTERY_TECHNOLOGY, Answer.AnswerType.Combobox) { Choices = ValvalixProductsInfos.BATTERIES.ConvertAll(bat => bat.Model.ToString()), Note = Paths.PBAGM_NOTE } } });

            List<Dependency> dependenciesForBatteryCapacity = new List<Dependency> {
                new Dependency(systemQs[1], null), // is XT used
                new Dependency(systemQs[4], null), // is solar charger used
                new Dependency(deviceQs[0], null), // XT model and count
                new Dependency(deviceQs[1], null), // VT count
                new Dependency(deviceQs[2], null), // VS count
                new Dependency(deviceQs[3], null)  // battery monitor
            };
            // Only the six links listed so far get OnlyUpdate; the three added next are not
            // flagged here, so ForEach must run before AddRange.
            dependenciesForBatteryCapacity.ForEach(d => d.OnlyUpdate = true);
            dependenciesForBatteryCapacity.AddRange(new List<Dependency>{
                new Dependency(qs[0], null), // is battery technology known
                questionBatteryMonitorUsed,
                new Dependency(systemQs[0], null) // is battery nominal voltage known
            });
            // The default is GetBatteryCapacity rounded with midpoint away from zero; for example,
            // 156.25 becomes 156 and 156.5 becomes 157.
            qs.Add(new Question(Questions.BATTERY_CAPACITY, dependenciesForBatteryCapacity)
                { Answers = { new Answer(Questions.BATTERY_CAPACITY, Answer.AnswerType.Number) {
                    // The capacity range is stored in Ah, and is converted for display when the
                    // technology is LITHIUM_FER_PHOSPHATE.
                    Choices = new List<string>{ "20", "20000", "5" },
                    FinalAnswerDefaultFunc = () => $"{Math.Round(GetBatteryCapacity(), MidpointRounding.AwayFromZero)}",
                    FinalAnswerRendererFunc = GenFromCapacity(Units.AMPERE_HOUR)
                } } }
            );
            // Only SPECIFIC_BATTERY matches this condition.
            var isBatteryTechnologyKMPLusOrGBLGel = new Dependency(qs[0], () => manager[Questions.BATTERY_TECHNOLOGY, true].FinalAnswer == Battery.Batteries.SPECIFIC_BATTERY.ToString());
            // Also linked to the capacity question by an OnlyUpdate dependency, since its default
            // is derived from the capacity answer.
            qs.Add(new Question(Questions.BATTERY_CHARGE_CURRENT, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, new Dependency(qs[1], null) { OnlyUpdate = true } })
                { Answers = { new Answer(Questions.BATTERY_CHARGE_CURRENT, Answer.AnswerType.Number, Units.AMPERE_DC) {
                    // The default divides the stored capacity in Ah by the largest ChargeRatio
                    // among all batteries, not the chosen one; for example, 200 Ah with a largest
                    // ratio of 10 gives 20 A.
                    Choices = new List<string>{ "1", "1000", "1" },
                    FinalAnswerDefaultFunc = () => $"{Math.Round(Utils.ToDouble(manager[Questions.BATTERY_CAPACITY, true].FinalAnswer) / ValvalixProductsInfos.BATTERIES.Max(x => x.ChargeRatio), MidpointRounding.AwayFromZero)}",
                    FinalAnswerRendererFunc = GenFromInt(Units.AMPERE_DC)
                } } }
            );
            qs.Add(new Question(Questions.FLOATING_VOLTAGE, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel })
                { Answers = { new Answer(Questions.FLOATING_VOLTAGE, Answer.AnswerType.Number, Units.VOLT_DC)
                {
                    // Per-cell range 1.58 to 3 in steps of 0.1; the default 7/3 shows as 28 on a
                    // 24 V battery with 12 cells.
                    Choices = new List<string> { "1.58", "3", "0.1" },
                    FinalAnswerRendererFunc = GenFromVoltTempCell(Units.VOLT_DC),
                    FinalAnswerDefaultFunc = () => (7d / 3).ToString()
                } } }
            );
            // Its answer gates the two absorption questions through qs[4], so it must stay at
            // index 4.
            qs.Add(new Question(Questions.ABSORPTION_PHASE_ALLOWED, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel })
                { Answers = { new Answer(Questions.ABSORPTION_PHASE_ALLOWED, Answer.AnswerType.Combobox) { Choices = new List<string>{ Select.YES, Select.NO } } } }
            );
            // Holds while absorption is answered YES. Both absorption questions list it.
            Dependency isAbsorptionPhaseActive = new Dependency(qs[4], () => manager[Questions.ABSORPTION_PHASE_ALLOWED, true].FinalAnswer == Select.YES);
            qs.Add(new Question(Questions.ABSORPTION_VOLTAGE, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, isAbsorptionPhaseActive })
                { Answers = { new Answer(Questions.ABSORPTION_VOLTAGE, Answer.AnswerType.Number, Units.VOLT_DC)
                {
                    // The per-cell default 2.4 shows as 57.6 on a 48 V battery.
                    Choices = new List<string> { "1.58", "3", "0.1" },
                    FinalAnswerRendererFunc = GenFromVoltTempCell(Units.VOLT_DC),
                    FinalAnswerDefaultFunc = () => "2.4"
                } } }
            );
            qs.Add(new Question(Questions.ABSORPTION_DURATION, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, isAbsorptionPhaseActive })
                { Answers = { new Answer(Questions.ABSORPTION_DURATION, Answer.AnswerType.Number, Units.HOURS) {
                    // 0 to 18 hours in quarter-hour steps, default 2.
                    Choices = new List<string>{ "0", "18", "0.25" },
                    FinalAnswerRendererFunc = GenFromInt(Units.HOURS),
                    FinalAnswerDefaultFunc = () => "2"
                } } }
            );
            // Index 7 is read just below to gate the equalization questions.
            qs.Add(new Question(Questions.EQUALIZATION_ALLOWED, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel })
                { Answers = { new Answer(Questions.EQUALIZATION_ALLOWED, Answer.AnswerType.Combobox) { Choices = new List<string>{ Select.YES, Select.NO } } } }
            );
            // Holds while equalization is answered YES. The voltage, duration and interval
            // questions below list it.
            Dependency isEqualizationPhaseActive = new Dependency(qs[7], () => manager[Questions.EQUALIZATION_ALLOWED, true].FinalAnswer == Select.YES);
            qs.Add(new Question(Questions.EQUALIZATION_VOLTAGE, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, isEqualizationPhaseActive })
                { Answers = { new Answer(Questions.EQUALIZATION_VOLTAGE, Answer.AnswerType.Number, Units.VOLT_DC)
                {
                    // The per-cell default 2.6 shows as 62.4 on a 48 V battery.
                    Choices = new List<string> { "1.58", "3", "0.1" },
                    FinalAnswerRendererFunc = GenFromVoltTempCell(Units.VOLT_DC),
                    FinalAnswerDefaultFunc = () => "2.6"
                } } }
            );
            qs.Add(new Question(Questions.EQUALIZATION_DURATION, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, isEqualizationPhaseActive })
                { Answers = { new Answer(Questions.EQUALIZATION_DURATION, Answer.AnswerType.Number, Units.HOURS) {
                    // 0.25 to 10 hours in quarter-hour steps, default half an hour.
                    Choices = new List<string>{ "0.25", "10", "0.25" },
                    FinalAnswerRendererFunc = GenFromInt(Units.HOURS),
                    FinalAnswerDefaultFunc = () => "0.5"
                } } }
            );
            qs.Add(new Question(Questions.WEEKS_BETWEEN_EQUALIZATION, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel, isEqualizationPhaseActive })
                { Answers = { new Answer(Questions.WEEKS_BETWEEN_EQUALIZATION, Answer.AnswerType.Number, Units.WEEKS) {
                    // 1 to 104 weeks in steps of 1, default 5.
                    Choices = new List<string>{ "1", "104", "1" },
                    FinalAnswerRendererFunc = GenFromInt(Units.WEEKS),
                    FinalAnswerDefaultFunc = () => "5"
                } } }
            );
            qs.Add(new Question(Questions.BATTERY_VOLTAGE_PROTECTION, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel })
                { Answers = { new Answer(Questions.BATTERY_VOLTAGE_PROTECTION, Answer.AnswerType.Number, Units.VOLT_DC)
                {
                    // The per-cell range starts at 1.5 instead of 1.58; the default 1.93 shows as
                    // 46.32 on a 48 V battery.
                    Choices = new List<string> { "1.5", "3", "0.1" },
                    FinalAnswerRendererFunc = GenFromVoltTempCell(Units.VOLT_DC),
                    FinalAnswerDefaultFunc = () => "1.93"
                } } }
            );
            qs.Add(new Question(Questions.TEMPERATURE_COMPENSATION, new List<Dependency> { questionBatteryMonitorUsed, isBatteryTechnologyKMPLusOrGBLGel })
                { Answers = { new Answer(Questions.TEMPERATURE_COMPENSATION, Answer.AnswerType.Number, Units.MV_TEMP_CELL) {
                    // Uses GenFromInt, so the per-cell value -8 to 0 is shown as stored, without
                    // cell scaling.
                    Choices = new List<string>{ "-8", "0", "1" },
                    FinalAnswerRendererFunc = GenFromInt(Units.MV_TEMP_CELL),
                    FinalAnswerDefaultFunc = () => "-3"
                } } }
            );

            lstPages.Add(new QuestionsPage(Pages.T_BATTERY, qs));

            lstPages.Add(new SavePage(Pages.T_SAVE));

            // The lambdas above read answers through manager only when invoked, so they rely on
            // these pages once they run.
            manager.Pages = lstPages;

            // Add to IoCProvider
            Mvx.IoCProvider.RegisterSingleton(manager);

            // Loaded only in Startup; here the instance is only created and registered.
            var settings = new SettingsManager("settings.stusettings");
            // Registered under the abstract type, so Startup and the save handler resolve it by
            // AbstractSettingsManager.
            Mvx.IoCProvider.RegisterSingleton<AbstractSettingsManager>(settings);

            // MenuViewModel becomes the first view model when the application starts.
            RegisterAppStart<MenuViewModel>();
        }

        /// <summary>
        /// Settings must load first, because the culture, wizard state and recent lists below are
        /// all read from them.
        /// </summary>
        public override Task Startup()
        {
            var settings = Mvx.IoCProvider.Resolve<AbstractSettingsManager>();
            settings.LoadSettings();

            // Initialize translation
            var translating = TranslationManager.Translating.Manager;
            // Uses the stored language if present. Otherwise the assignment stores the current
            // system culture name and also returns it, so the next save keeps it.
            translating.CurrentCulture = new System.Globalization.CultureInfo(settings["Basic"]["Language"]
                ?? (settings["Basic"]["Language"] = System.Globalization.CultureInfo.CurrentCulture.Name));

            var manager = Mvx.IoCProvider.Resolve<XtenderWizardManager>();
            // Restores saved wizard answers into the manager registered in Initialize.
            manager.LoadState(settings["Wizard"]);

            // Attach file helper
            _ = Mvx.IoCProvider.Resolve<IFileHelper>();

            // Register lists
            var recentTemplates = new RecentTemplates();
            // Each list is rebuilt from a settings string and registered, so the save handler can
            // resolve the same instance.
            recentTemplates.LoadFromString(settings["Basic"]["RecentTemplates"]);
            Mvx.IoCProvider.RegisterSingleton(recentTemplates);
            var recentDatabases = new RecentDatabases();
            recentDatabases.LoadFromString(settings["Basic"]["RecentDatabases"]);
            Mvx.IoCProvider.RegisterSingleton(recentDatabases);

            // Load dependencies from file
            Mvx.IoCProvider.RegisterSingleton(new DependenciesReader());

            // Each save resolves the current singletons and copies their state back into settings.
            // This covers language, wizard answers and both recent lists, the same keys read
            // during Startup.
            settings.SaveSettingsEvent += () =>
            {
                settings["Basic"]["Language"] = TranslationManager.Translating.Manager.CurrentCulture.Name;
                settings["Wizard"] = Mvx.IoCProvider.Resolve<XtenderWizardManager>().SaveCurrentState();
                settings["Basic"]["RecentTemplates"] = Mvx.IoCProvider.Resolve<RecentTemplates>().SaveToString();
                settings["Basic"]["RecentDatabases"] = Mvx.IoCProvider.Resolve<RecentDatabases>().SaveToString();
            };
            return base.Startup();
        }

        /// <summary>
        /// Returns 0 when no battery voltage is chosen, or an inverter is used and no model is chosen,
        /// and the default capacity becomes 0.
        /// </summary>
        private double GetBatteryCapacity()
        {
            // Resolved from the container because it is called as a default function, after
            // Initialize has registered the manager.
            var manager = Mvx.IoCProvider.Resolve<XtenderWizardManager>();
            var xt = ValvalixProductsInfos.XTENDERS.FirstOrDefault(xt => xt.ToString() == manager[Questions.XT_IN_SYSTEM_T, true].FinalAnswer);
            var nominalVoltage = manager[Questions.BATTERY_NOMINAL_VOLTAGE, true].FinalAnswer;
            var isXtUsed = manager[Questions.XT_IN_SYSTEM, true].FinalAnswer == Select.YES;
            if ((isXtUsed && xt is null) || nominalVoltage is null) return 0;
            // The power is the model power times the chosen count; without a model it is 0, which
            // only occurs on the solar path.
            var power = (xt?.Power ?? 0) * Utils.ToInt(manager[Questions.XT_IN_SYSTEM_C, true].FinalAnswer);
            // Inverter formula: factor × power / voltage / 2, where the factor is 1 with XCOM_CAN and
            // 2.5 otherwise. For example, 2 × 3000 W at 48 V without XCOM_CAN gives 2.5 × 6000 / 48 / 2
            // ≈ 156 Ah. Without an inverter, the result is three times the solar charge current
            // base.
            double batteryCapacity = isXtUsed ? // Xt formula is used
                ((manager[Questions.BATTERY_MONITOR_SYSTEM, true].FinalAnswer == BatteryMonitorSystem.BatteryMonitorSystems.XCOM_CAN.ToString()) ? 1 : 2.5) * power / Utils.ToDouble(nominalVoltage) / 2 :
                    // Solar charger formula is used
                    3 * FunctionValue.GetSolarIChargeBase(manager.GetAllValues());
            return batteryCapacity;
        }
    }
}
