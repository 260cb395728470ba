/*
 * Covers the mixer forms. Each test seeds node flags or input and output paths, opens a view
 * model, and checks the states, values and written paths it shows. The flash options tests work
 * both ways: they read NPHASE, PHASE and BLKOPFREWAT into a label, and choosing a label writes
 * those paths back. Two tests check a first-update rule: a value is set on the first update only,
 * and a later UpdateData leaves whatever is there. Views that are already open see later writes to
 * the store.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer;

    using Xunit;

    public class MixerTests : FormTests
    {
        [Fact]
        public void InputFolderTabStateFollowsTheBlockNodes()
        {
            // FREE2 at 0 leaves tab 0 incomplete though entered and accessible. Setting it to 1
            // later completes the tab without reopening.
            this.Set("CC Nodes.MN2", 1);
            this.Set("CC Nodes.FREE2", 0);
            this.Set("CC Nodes.ENTFLASH", 1);
            this.Set("CC Nodes.HEATWORK1", 1);
            var vm = this.Open(new MMMixer_Input_ViewModel());
            var tab = (CxvTabItemData)vm.tab0_var;

            Assert.False(tab.IsComplete);
            Assert.True(tab.IsEntered);
            Assert.True(tab.IsAccessible);

            this.Set("CC Nodes.FREE2", 1);
            Assert.True(tab.IsComplete);
        }

        [Fact]
        public void FlashOptionsShowPressureAndValidPhases()
        {
            // NPHASE 2 with no PHASE and water NO reads back as Vapor-Liquid.
            this.Set("Input.PRES", 1.1);
            this.Set("Input.NPHASE", 2);
            this.Set("Input.BLKOPFREWAT", "NO");
            var vm = this.Open(new MMMixer_Input_Flasho_ViewModel());
            var phases = (CxvMultiMapData)vm.cboPhase_MultiMap;

            Assert.Equal(1.1, ((CxvVariableData)vm.lbtuPres_var1).Value);
            Assert.Equal("Vapor-Liquid", Shown(phases));

            // Choosing Liquid-Only writes NPHASE 1, PHASE L and water NO, all read back as
            // strings.
            Choose(phases, "Liquid-Only");
            Assert.Equal(new[] { "1", "L", "NO" }, new[] { "Input.NPHASE", "Input.PHASE", "Input.BLKOPFREWAT" }.Select(this.Get));
        }

        [Theory]
        [InlineData(null, "1")]
        [InlineData(0, "1")]
        [InlineData(2, "2")]
        public void FlashOptionsMarkThePageVisitedOnTheFirstUpdateOnly(object visited, string expected)
        {
            // Opening sets VISITED to 1 when it was null or 0 and leaves 2 as it is. The second
            // half resets it to 0 and shows that a later UpdateData does not set it again.
            this.Set("Input.VISITED", visited);
            var vm = this.Open(new MMMixer_Input_Flasho_ViewModel());
            Assert.Equal(expected, this.Get("Input.VISITED"));

            this.Set("Input.VISITED", 0);
            vm.UpdateData();
            Assert.Equal("0", this.Get("Input.VISITED"));
        }

        [Fact]
        public void ResultsShowTheSummaryValuesAndTheBalanceTabWithABalance()
        {
            this.Set("Output.B_TEMP", 300.0);
            this.Set("Output.B_PRES", 1.0);
            this.Set("Output.B_VFRAC", 0.25);
            this.Set("Output.LIQ_RATIO", 0.5);
            this.Set("Output.PDROP", 0.0);
            // The summary and the results folder are opened separately over the same store.
            var summary = this.Open(new MMMixer_Result_Summar_ViewModel());
            var results = this.Open(new MMMixer_Result_ViewModel());

            // The five Output values map one to one onto five boxes in the same order. PDROP 0.0
            // must still show as 0.0 rather than null.
            Assert.Equal(
                new object[] { 300.0, 1.0, 0.25, 0.5, 0.0 },
                new[] { summary.lbtuOutTemp_var1, summary.lbtuOutPres_var1, summary.lbtuVaporFrac_var1, summary.lbtu1stLiq_var1, summary.lbtuPdrop_var1 }
                    .Select(v => ((CxvVariableData)v).Value));
            // The balance tab stays closed until a balance value exists. Writing BAL_MOLI_TFL then
            // opens it on the folder that is already open.
            Assert.False(((CxvTabItemData)results.tab1_var).IsAccessible);

            this.Set("Output.BAL_MOLI_TFL", 12.0);
            Assert.True(((CxvTabItemData)results.tab1_var).IsAccessible);
        }

        [Fact]
        public void BlockOptionsTabStatesFollowTheBlockNodes()
        {
            this.Set("CC Nodes.BKOP", 1);
            this.Set("CC Nodes.GENBLKOP", 1);
            this.Set("CC Nodes.ENTBLKPR", 1);
            this.Set("CC Nodes.L2CP2", 1);
            this.Set("CC Nodes.ENTEOMOD", 1);
            this.Set("CC Nodes.EOENT", 1);
            var vm = this.Open(new MMMixer_Blocko_ViewModel());
            var tabs = new[] { vm.tab0_var, vm.tab1_var, vm.tab2_var, vm.tab3_var, vm.tab4_var, vm.tab5_var }.Cast<CxvTabItemData>().ToList();

            // With these flags tabs 3 and 4 are incomplete, and only tabs 0, 3 and 4 count as
            // entered.
            Assert.Equal(new[] { true, true, true, false, false, true }, tabs.Select(t => t.IsComplete));
            Assert.Equal(new[] { true, false, false, true, true, false }, tabs.Select(t => t.IsEntered));
        }

        [Fact]
        public void ReportSheetChecksTheBalanceBoxesOnItsFirstUpdateOnly()
        {
            // The report view model sets both balance checkboxes to 1 on open. A box changed to 0
            // keeps that value through UpdateData, so the default is applied once.
            var vm = this.Open(new MMMixer_Blocko_Report_ViewModel());
            Assert.Equal(new object[] { "1", "1" }, new[] { "TBal_ChkBox", "CBal_ChkBox" }.Select(name => vm.ResolveParameter(name)));

            vm.ResolveUpdateParameter("TBal_ChkBox", "0");
            vm.UpdateData();

            Assert.Equal("0", vm.ResolveParameter("TBal_ChkBox"));
        }

        [Fact]
        public void DynamicFolderTabStatesFollowTheBlockNodes()
        {
            // DYNCSH0, SHT0 and UCSH0 are on, SHT123 is off and UCSH3 is on. Only tab 0 ends up
            // accessible.
            this.Set("CC Nodes.DYNCSH0", 1);
            this.Set("CC Nodes.SHT0", 1);
            this.Set("CC Nodes.UCSH0", 1);
            this.Set("CC Nodes.SHT123", 0);
            this.Set("CC Nodes.UCSH3", 1);
            var vm = this.Open(new MMMixer_Dynam_ViewModel());
            var tabs = new[] { vm.tab0_var, vm.tab1_var, vm.tab2_var, vm.tab3_var, vm.tab4_var }.Cast<CxvTabItemData>().ToList();

            Assert.Equal(new[] { true, false, false, true, true }, tabs.Select(t => t.IsComplete));
            Assert.Equal(new[] { true, false, false, true, false }, tabs.Select(t => t.IsEntered));
            Assert.Equal(new[] { true, false, false, false, false }, tabs.Select(t => t.IsAccessible));
        }

        [Fact]
        public void VesselSheetShowsTheVesselTypeAndGeometry()
        {
            // Stored codes are upper case and shown with a capitalised label, such as HORIZONTAL
            // as Horizontal. Choosing Flat writes FLAT back.
            this.Set("Input.MTYPE", "HORIZONTAL");
            this.Set("Input.HTYPE", "ELLIPTICAL");
            this.Set("Input.LENGTH", 4.0);
            this.Set("Input.DIAMETER", 1.5);
            var vm = this.Open(new MMMixer_Dynam_Vessel_ViewModel());

            Assert.Equal("Horizontal", Shown(vm.cboDynVesselType_MultiMap));
            Assert.Equal("Elliptical", Shown(vm.cboDynVesselGeom_MultiMap));
            Assert.Equal(4.0, ((CxvVariableData)vm.lbtuDynVesselGeomL_length).Value);
            Assert.Equal(1.5, ((CxvVariableData)vm.lbtuDynVesselGeomD_diameter).Value);

            var geometry = (CxvMultiMapData)vm.cboDynVesselGeom_MultiMap;
            Choose(geometry, "Flat");
            Assert.Equal("FLAT", this.Get("Input.HTYPE"));
        }
    }
}
