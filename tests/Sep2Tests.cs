/*
 * Covers the two-outlet separator forms. Input tests seed FRACS paths keyed by substream, stream
 * and component, then open the specification view with Substr and Stream parameters and check the
 * menus and grid rows. Changing the stream menu updates the frame's Stream parameter and reloads
 * the rows. Feed flash tests write phase codes by choosing a label and read a label back from
 * codes. Result tests check the duty, a two-level split-fraction grid, and a utility tab that
 * opens once a usage value exists.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Collections.Generic;
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep2;

    using Xunit;

    public class Sep2Tests : FormTests
    {
        [Fact]
        public void InputFolderTabStatesFollowTheBlockNodes()
        {
            // With MAINS on, FLMAIN off and ENTFLASH on, tab 2 is entered but not complete and tab
            // 1 is not entered.
            this.Set("CC Nodes.MAINS", 1);
            this.Set("CC Nodes.FLMAIN", 0);
            this.Set("CC Nodes.ENTFLASH", 1);
            var vm = this.Open(new MMSep2_Input_ViewModel());

            Assert.True(((CxvTabItemData)vm.tab0_var).IsComplete);
            Assert.False(((CxvTabItemData)vm.tab2_var).IsComplete);
            Assert.True(((CxvTabItemData)vm.tab2_var).IsEntered);
            Assert.False(((CxvTabItemData)vm.tab1_var).IsEntered);
        }

        [Fact]
        public void SpecificationsOfferTheSubstreamsAndStreamsAndRowsOfFracs()
        {
            // The FRACS path segments are substream, stream and component. The grid shows only the
            // MIXED and S1 rows passed to Open: 0.5 and 0.9.
            this.Set("Input.FRACS.MIXED.S1.WATER", 0.5);
            this.Set("Input.FRACS.MIXED.S1.METHANOL", 0.9);
            this.Set("Input.FRACS.MIXED.S2.WATER", 0.1);
            this.Set("Input.FRACS.CISOLID.S1.ASH", 1);
            var vm = this.Open(new MMSep2_Input_Specif_ViewModel(), ("Substr", "MIXED"), ("Stream", "S1"));

            Assert.Equal(new[] { "MIXED", "CISOLID" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            var streams = (CxvAdvCollectionData)vm.MMMenuButton2_var1;
            Assert.Equal(new[] { "S1", "S2" }, streams.Items);
            Assert.Equal(new object[] { 0.5, 0.9 }, Rows(vm.grdSpecs_GridData));

            // Choosing S2 sets the frame's Stream parameter and refills the grid with the one
            // MIXED.S2 fraction, 0.1.
            streams.SelectedItem = "S2";

            Assert.Equal("S2", ((CxvParameterData)vm.fraInput_Stream).Value);
            Assert.Equal(new object[] { 0.1 }, Rows(vm.grdSpecs_GridData));
        }

        [Fact]
        public void FeedFlashShowsPressureAndWritesAndReadsTheValidPhases()
        {
            // PHASE1 is set but NPHASE1 is not, and with these values the map shows no option.
            this.Set("Input.PRES1", 2.5);
            this.Set("Input.PHASE1", "V");
            var vm = this.Open(new MMSep2_Input_Feedfl_ViewModel());
            var phases = (CxvMultiMapData)vm.cboPhase_MultiMap;

            Assert.Equal(2.5, ((CxvVariableData)vm.lbtuPres_var1).Value);
            Assert.Null(phases.Value);

            // Choosing Vapor-Liquid-FreeWater writes NPHASE1 2, clears PHASE1 and sets water to
            // YES.
            Choose(phases, "Vapor-Liquid-FreeWater");

            Assert.Equal("2", this.Get("Input.NPHASE1"));
            Assert.Null(this.Get("Input.PHASE1"));
            Assert.Equal("YES", this.Get("Input.BLKOPFREWAT"));

            // The codes 1, L and DIRTY read back as Liquid-DirtyWater.
            this.Set("Input.NPHASE1", 1);
            this.Set("Input.PHASE1", "L");
            this.Set("Input.BLKOPFREWAT", "DIRTY");

            Assert.Equal("Liquid-DirtyWater", Shown(phases));
        }

        [Fact]
        public void ResultSummaryShowsDutyAndSplitFractionGrid()
        {
            // The COMPFRAC path segments are substream, component and stream. Substr2 picks MIXED,
            // which gives one row per component, WATER then METHANOL, each with one inner cell per
            // stream.
            this.Set("Output.QCALC", -12.5);
            this.Set("Output.COMPFRAC.MIXED.WATER.S1", 0.25);
            this.Set("Output.COMPFRAC.MIXED.WATER.S2", 0.75);
            this.Set("Output.COMPFRAC.MIXED.METHANOL.S1", 1.0);
            this.Set("Output.COMPFRAC.MIXED.METHANOL.S2", 0.0);
            var vm = this.Open(new MMSep2_Result_Summar_ViewModel(), ("Substr2", "MIXED"));

            Assert.Equal(-12.5, ((CxvVariableData)vm.lbtuDuty_var1).Value);
            var rows = Items<MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate>(vm.grdSpltFrac_GridData);
            Assert.Equal(new object[] { "WATER", "METHANOL" }, rows.Select(r => ((CxvVariableData)r.txtCompId_var1).Value));
            var methanol = Items<MMSep2_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate>(rows[1].inner);
            Assert.Equal(new object[] { "S1", "S2" }, methanol.Select(c => ((CxvParameterData)c.txtStreamId_var1).Value));
            Assert.Equal(new object[] { 1.0, 0.0 }, methanol.Select(c => ((CxvVariableData)c.txtCompfrac_var1).Value));
        }

        [Fact]
        public void ResultFolderOffersTheUtilityTabOnlyWithAUsage()
        {
            var vm = this.Open(new MMSep2_Result_ViewModel());
            Assert.False(((CxvTabItemData)vm.tab2_var).IsAccessible);

            this.Set("Output.UTL_USAGE", 3.2);

            Assert.True(((CxvTabItemData)vm.tab2_var).IsAccessible);
        }

        /// <summary>
        /// Reads the first box of each specification row. The cast throws if the grid holds any
        /// other row type.
        /// </summary>
        private static IEnumerable<object> Rows(object gridData)
        {
            return ((IEnumerable<MMViewModel>)gridData).Select(row =>
                ((CxvVariableData)((MMSep2_Input_Specif_ViewModel.grdSpecs_GridData_ItemTemplate)row).MMTextBox1_var1).Value);
        }
    }
}
