/*
 * Walks the wizard's devices, AC source and battery pages. For the product catalogue in
 * ValvalixProductsInfos, it checks which choices are offered and which values are computed. One
 * helper brings a new configuration to the devices page, taking the battery voltage and phase
 * count as parameters. The other goes on to the battery page with two XTM 4000-48, a chosen
 * monitor and no AC source. Each test then chooses, types and reads answers through the view
 * model. Capacities and currents come from the default answers and from FunctionValue, so the
 * comments trace their numbers.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using Xunit;
using XtenderMultiTools.BusinessLayer;
using XtenderMultiTools.Core;
using XtenderMultiTools.Core.Models;
using XtenderMultiTools.Core.Models.Dependencies;
using XtenderMultiTools.Core.Models.MetaData;
using XtenderMultiTools.Core.ViewModels;

namespace XtenderMultiTools.Tests
{
    public class ProductsTests : TestHost
    {
        /// <summary>
        /// A new configuration up to the devices page, with two XTM 4000-48 on a single phase.
        /// </summary>
        private static async Task<QuestionsViewModel> OnDevicesPageAsync(string voltage = "48", string phases = Phases.PHASES_IN_SYSTEM_1)
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            vm.AnswerSystem(voltage);
            vm.Choose(Questions.PHASES_IN_SYSTEM, phases);
            vm.Next(Pages.T_DEVICE);
            return vm;
        }

        private static async Task<QuestionsViewModel> OnBatteryPageAsync(string monitor = "NONE")
        {
            var vm = await OnDevicesPageAsync();
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTM 4000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "2");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, monitor);
            // The summary page comes between the devices page and the AC source page.
            vm.Next(Pages.T_SUMMARY);
            vm.Next(Pages.T_AC_SOURCE);
            // With no AC source, no breaker or generator question needs an answer before the
            // battery page.
            vm.Choose(Questions.CONNECTED_TO_AC_IN, "NONE");
            vm.Next(Pages.T_BATTERY);
            return vm;
        }

        [Fact]
        public async Task XtenderModelsAreOfferedForTheGridAndBatteryVoltageAndCountedByPhase()
        {
            var vm = await OnDevicesPageAsync();
            // Each grid and voltage pair is set again on the system page, so the devices page
            // rebuilds its offers for that pair.
            foreach (var grid in new[] { Grids._230_50_NVF, Grids._120_60_NVF })
                foreach (var voltage in new[] { "12", "24", "48" })
                {
                    while (vm.Title() != Pages.T_SYSTEM)
                        vm.GoBack.Execute(null);
                    vm.Choose(Questions.BATTERY_NOMINAL_VOLTAGE, voltage);
                    vm.Choose(Questions.NOMINAL_VOLTAGE_FREQUENCY, grid);
                    vm.GoNext.Execute(null);

                    var offered = vm.Offered(Questions.XT_IN_SYSTEM_T);
                    // The expected models have a grid equal to the part of the key before the
                    // first '_' ("230" from "230_50_NVF") and a battery equal to the voltage. They
                    // stay in catalogue order, because Assert.Equal compares the sequences in
                    // order.
                    var expected = ValvalixProductsInfos.XTENDERS
                        .Where(xt => xt.Grid.ToString() == grid.Split('_')[0] && xt.Battery.ToString() == voltage)
                        .Select(xt => xt.ToString());
                    Assert.Equal(expected, offered);
                    Assert.Contains(offered, model => model.Contains("XTS"));
                    // Models for the 120 V grid end with "-01" after the voltage.
                    Assert.All(offered, model => Assert.EndsWith(voltage + (grid.StartsWith("120") ? "-01" : ""), model));
                }

            // The loop ends on 48 V and 120_60_NVF. A single phase offers 1 to 3 inverters.
            Assert.Equal(new[] { "1", "2", "3" }, vm.Offered(Questions.XT_IN_SYSTEM_C));
            vm.GoBack.Execute(null);
            // One step back from the devices page is the system page. With two phases the counts
            // become 2, 4 or 6.
            vm.Choose(Questions.PHASES_IN_SYSTEM, Phases.PHASES_IN_SYSTEM_2);
            vm.GoNext.Execute(null);
            Assert.Equal(new[] { "2", "4", "6" }, vm.Offered(Questions.XT_IN_SYSTEM_C));
        }

        [Fact]
        public async Task ABspMonitorLeavesTheBatteryQuestionsToTheUser()
        {
            var vm = await OnBatteryPageAsync("BSP_1200A");
            // The monitors are offered in this fixed order.
            Assert.Equal(new[] { "NONE", "BSP_500A", "BSP_1200A", "XCOM_CAN" }, vm.Offered(Questions.BATTERY_MONITOR_SYSTEM));

            Assert.True(vm.Shows(Questions.BATTERY_TECHNOLOGY));
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "PB_FLOODED");
            Assert.True(vm.Shows(Questions.BATTERY_CAPACITY));
            // 2.5 × 2 × 4000 W / 48 V / 2
            Assert.Equal("208", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            // The monitor answer keeps its BSP key.
            Assert.StartsWith("BSP", vm.Manager.GetAllValues()[Questions.BATTERY_MONITOR_SYSTEM]);
        }

        [Fact]
        public async Task AnXcomCanBatterySetsItselfSoTheBatteryPageIsSkipped()
        {
            var vm = await OnDevicesPageAsync();
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTM 4000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "2");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "XCOM_CAN");
            // The factor is 1 instead of 2.5: 2 × 4000 W / 48 V / 2.
            Assert.Equal("83", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            vm.Next(Pages.T_SUMMARY);
            vm.Next(Pages.T_AC_SOURCE);
            vm.Choose(Questions.CONNECTED_TO_AC_IN, "GENSET");
            vm.Type(Questions.GENSET_POWER_VALUE, "5000");

            // After the generator power, the next page is the save page, because the battery page
            // is skipped and its technology answer stays null.
            vm.Next(Pages.T_SAVE);
            Assert.Null(vm.Manager.GetAllValues()[Questions.BATTERY_TECHNOLOGY]);
        }

        [Theory]
        [InlineData("NONE", false, false)]
        [InlineData("GRID", true, false)]
        [InlineData("GENSET", false, true)]
        [InlineData("GENSET_3", false, true)]
        [InlineData("BOTH_THROUGH_SWITCH", true, true)]
        public async Task EachAcSourceAsksForItsBreakerOrGenerator(string source, bool breaker, bool generator)
        {
            // Three XTH 8000-48 on three phases, so every source in the theory, GENSET_3 included,
            // can be chosen.
            var vm = await OnDevicesPageAsync(phases: Phases.PHASES_IN_SYSTEM_3);
            vm.Choose(Questions.XT_IN_SYSTEM_T, "XTH 8000-48");
            vm.Choose(Questions.XT_IN_SYSTEM_C, "3");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "NONE");
            vm.Next(Pages.T_SUMMARY);
            vm.Next(Pages.T_AC_SOURCE);

            vm.Choose(Questions.CONNECTED_TO_AC_IN, source);

            // Grid-fed sources ask for a breaker and genset sources ask for a generator power.
            // BOTH_THROUGH_SWITCH asks for both.
            Assert.Equal(breaker, vm.Shows(Questions.CIRCUIT_BREAKER_VALUE));
            Assert.Equal(generator, vm.Shows(Questions.GENSET_POWER_VALUE));
            // Each source key parses to an ACInSources value between 0 and 4.
            Assert.InRange((int)Enum.Parse<ACInSource.ACInSources>(source), 0, 4);
        }

        [Fact]
        public async Task TheThreePhaseGeneratorIsNotOfferedOnASinglePhase()
        {
            var vm = await OnBatteryPageAsync();
            // From the battery page one step back is the AC source page. On the default single
            // phase, GENSET_3 is left out.
            vm.GoBack.Execute(null);

            Assert.Equal(new[] { "NONE", "GRID", "GENSET", "BOTH_THROUGH_SWITCH" }, vm.Offered(Questions.CONNECTED_TO_AC_IN));
        }

        [Fact]
        public async Task EachBatteryTechnologyGetsItsQuestionsAndChargeCurrent()
        {
            var vm = await OnBatteryPageAsync();
            Assert.Equal(new[] { "PB_FLOODED", "PB_AGM", "PB_GEL", "LITHIUM_FER_PHOSPHATE", "SPECIFIC_BATTERY" }, vm.Offered(Questions.BATTERY_TECHNOLOGY));

            vm.Choose(Questions.BATTERY_TECHNOLOGY, "PB_AGM");
            vm.Type(Questions.BATTERY_CAPACITY, "200");
            Assert.Equal("200", vm.Shown(Questions.BATTERY_CAPACITY));
            Assert.Equal(Units.AMPERE_HOUR, vm.Answer(Questions.BATTERY_CAPACITY).Unit);
            Assert.False(vm.Shows(Questions.FLOATING_VOLTAGE));
            Assert.False(vm.Shows(Questions.BATTERY_CHARGE_CURRENT));
            // The 40 A charge current is a fifth of the 200 Ah. AGM asks neither for a floating
            // voltage nor for a charge current.
            Assert.Equal(40, FunctionValue.GetBatIMaxCharge(vm.Manager.GetAllValues()));

            // Lithium capacities are shown in kWh and kept in Ah: 9.6 kWh at 48 V is 200 Ah.
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "LITHIUM_FER_PHOSPHATE");
            // 200 Ah × 48 V = 9600 Wh, shown as 9.6 kWh.
            Assert.Equal("9.6", vm.Shown(Questions.BATTERY_CAPACITY));
            Assert.Equal(Units.KILO_WATT_HOUR, vm.Answer(Questions.BATTERY_CAPACITY).Unit);
            vm.Type(Questions.BATTERY_CAPACITY, "12");
            // 12000 Wh / 48 V = 250 Ah, and the 125 A charge current is half of that.
            Assert.Equal("250", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
            Assert.Equal(125, FunctionValue.GetBatIMaxCharge(vm.Manager.GetAllValues()));

            // A specific battery asks for its settings, the charge current among them.
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "SPECIFIC_BATTERY");
            foreach (var key in new[] { Questions.BATTERY_CHARGE_CURRENT, Questions.FLOATING_VOLTAGE, Questions.ABSORPTION_PHASE_ALLOWED, Questions.EQUALIZATION_ALLOWED, Questions.BATTERY_VOLTAGE_PROTECTION, Questions.TEMPERATURE_COMPENSATION })
                Assert.True(vm.Shows(key), key);
            // The default charge current is 25. Typing 35 changes what GetBatIMaxCharge returns.
            Assert.Equal("25", vm.Answer(Questions.BATTERY_CHARGE_CURRENT).FinalAnswer);
            vm.Type(Questions.BATTERY_CHARGE_CURRENT, "35");
            Assert.Equal(35, FunctionValue.GetBatIMaxCharge(vm.Manager.GetAllValues()));
            // The page stays invalid until absorption and equalization are answered. The step to
            // the save page then shows that it became valid.
            Assert.False(vm.Manager.CurrentPage.IsPageValid);
            vm.Choose(Questions.ABSORPTION_PHASE_ALLOWED, Select.NO);
            vm.Choose(Questions.EQUALIZATION_ALLOWED, Select.NO);
            vm.Next(Pages.T_SAVE);
        }

        [Fact]
        public async Task TheSolarChargersGiveTheirCurrentAndTheirShares()
        {
            var vm = (await Screen.OpenWizardAsync()).NewConfig();
            // No inverter in the system.
            vm.AnswerSystem(xtender: Select.NO);
            vm.Next(Pages.T_DEVICE);
            vm.Choose(Questions.VT80_IN_SYSTEM, "2");
            vm.Choose(Questions.VS120_IN_SYSTEM, "1");
            vm.Choose(Questions.BATTERY_MONITOR_SYSTEM, "NONE");

            // The unit of a charger count answer is the charger model's name.
            Assert.Equal("VS120", vm.Answer(Questions.VS120_IN_SYSTEM).Unit);
            var values = vm.Manager.GetAllValues();
            // 2 × 80 A + 120 A, shared as 1 + 1 + 2.
            Assert.Equal(280, FunctionValue.GetSolarIChargeBase(values));
            Assert.Equal(4, FunctionValue.GetSolarNbr(values));

            // Without an inverter the default capacity is three times the solar current.
            vm.Next(Pages.T_SUMMARY);
            // Without an inverter the AC source page is not visited, so the summary leads straight
            // to the battery page.
            vm.Next(Pages.T_BATTERY);
            vm.Choose(Questions.BATTERY_TECHNOLOGY, "PB_AGM");
            // 840 = 3 × 280.
            Assert.Equal("840", vm.Answer(Questions.BATTERY_CAPACITY).FinalAnswer);
        }

        [Fact]
        public void EveryChoiceHasOneTranslatedNameAndAFunctionSlot()
        {
            // Every choice name from the four catalogues needs a resource entry in both the
            // neutral and the French lookups.
            var choices = ValvalixProductsInfos.BATTERIES.Select(b => b.Model.ToString())
                .Concat(ValvalixProductsInfos.ACIN_SOURCES.Select(s => s.Source.ToString()))
                .Concat(ValvalixProductsInfos.BATTERY_MONITOR_SYSTEM.Select(m => m.Model.ToString()))
                .Concat(ValvalixProductsInfos.SOLAR_CHARGERS.Select(s => s.Model.ToString()));
            var translations = new ResourceManager("XtenderMultiTools.Core.TranslationManager.Translations", typeof(App).Assembly);
            foreach (var culture in new[] { CultureInfo.InvariantCulture, new CultureInfo("fr-CH") })
                Assert.All(choices, name => Assert.NotNull(translations.GetString(name, culture)));

            // The distinct count equals the name count, so no two Batteries names share a value.
            Assert.Equal(Enum.GetNames<Battery.Batteries>().Length, Enum.GetValues<Battery.Batteries>().Distinct().Count());
            // The battery catalogue uses values 0, 1, 2, 3 and 5, so no entry has value 4.
            Assert.Equal(new[] { 0, 1, 2, 3, 5 }, ValvalixProductsInfos.BATTERIES.Select(b => (int)b.Model).OrderBy(i => i));
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, ValvalixProductsInfos.ACIN_SOURCES.Select(s => (int)s.Source).OrderBy(i => i));
            // One solar charger entry per SolarChargers name.
            Assert.Equal(Enum.GetNames<SolarCharger.SolarChargers>().Length, ValvalixProductsInfos.SOLAR_CHARGERS.Count());

            // The device order is fixed. Each name must parse to a Devices value, and each file
            // name must end in ".stu".
            Assert.Equal(new[] { "Xtender", "BSP", "VarioTrack", "RCC", "VarioString" }, ValvalixProductsInfos.DEVICES.Select(d => d.Name));
            Assert.All(ValvalixProductsInfos.DEVICES, d => Assert.True(Enum.TryParse<Device.Devices>(d.Name, out _)));
            Assert.All(ValvalixProductsInfos.DEVICES, d => Assert.EndsWith(".stu", d.GetFullFileName()));
        }
    }
}
