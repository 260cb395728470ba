/*
 * Covers the separator forms, where specifications are keyed by stream first, then substream and
 * component. The specification test opens with a Stream parameter, chooses a substream from the
 * menu, and checks that each row's spec kind follows which of FRACS or FLOWS holds a value. The
 * outlet flash test chooses a stream through a parameter and checks how the flash checkbox reads
 * and writes KODE together with the KOD node flag. Other tests cover tab states, phase mapping
 * both ways and the split-fraction result grid.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep;

    using Xunit;

    public class SepTests : FormTests
    {
        [Fact]
        public void InputFolderTabStatesFollowTheBlockNodes()
        {
            this.Set("CC Nodes.MAINS", 1);
            this.Set("CC Nodes.ENTFEED", 1);
            this.Set("CC Nodes.FLMAIN", 1);
            this.Set("CC Nodes.UTLRED", 0);
            this.Set("CC Nodes.ENTUTL", 1);
            var vm = this.Open(new MMSep_Input_ViewModel());
            var tabs = new[] { vm.tab0_var, vm.tab1_var, vm.tab2_var, vm.tab3_var }.Cast<CxvTabItemData>().ToList();

            // With ENTFEED and FLMAIN on and UTLRED off, tab 3 is the only incomplete tab, and
            // tabs 1 and 3 are entered.
            Assert.Equal(new[] { true, true, true, false }, tabs.Select(t => t.IsComplete));
            Assert.Equal(new[] { false, true, false, true }, tabs.Select(t => t.IsEntered));
        }

        [Fact]
        public void SpecificationsOfferTheStreamsAndSubstreamsAndRowsOfFracs()
        {
            // S1 has two MIXED entries: WATER with a fraction, and METHANOL with a null fraction
            // but a flow. S2 has only CISOLID, so with Stream S1 the substream menu lists MIXED
            // alone.
            this.Set("Input.FRACS.S1.MIXED.WATER", 0.5);
            this.Set("Input.FRACS.S1.MIXED.METHANOL", null);
            this.Set("Input.FLOWS.S1.MIXED.METHANOL", 4.0);
            this.Set("Input.FRACS.S2.CISOLID.ASH", 1.0);
            var vm = this.Open(new MMSep_Input_Specif_ViewModel(), ("Stream", "S1"));

            Assert.Equal(new[] { "S1", "S2" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            var substreams = (CxvAdvCollectionData)vm.MMMenuButton2_var1;
            Assert.Equal(new[] { "MIXED" }, substreams.Items);
            // No substream is chosen yet, so the grid stays empty until MIXED is selected.
            Assert.Empty(Items<MMSep_Input_Specif_ViewModel.grdSpecs_GridData_ItemTemplate>(vm.grdSpecs_GridData));

            substreams.SelectedItem = "MIXED";

            var rows = Items<MMSep_Input_Specif_ViewModel.grdSpecs_GridData_ItemTemplate>(vm.grdSpecs_GridData);
            Assert.Equal(new object[] { "WATER", "METHANOL" }, rows.Select(r => ((CxvVariableData)r.MMTextBox1_var1).Value));
            var specs = rows.Select(r => (CxvSpecPropertyData)r.MMSpec1).ToList();
            // The spec kind follows what is stored. WATER has a FRAC and shows Split fraction 0.5;
            // METHANOL has a FLOWS value and shows Flow 4.0.
            Assert.Equal(new[] { "Split fraction", "Flow" }, specs.Select(s => s.SelectedOption.Display));
            Assert.Equal(new object[] { 0.5, 4.0 }, specs.Select(s => s.Value));
        }

        [Fact]
        public void FeedFlashShowsPressureAndWritesAndReadsTheValidPhases()
        {
            this.Set("Input.PRES1", 0.9);
            var vm = this.Open(new MMSep_Input_Feedfl_ViewModel());
            var phases = (CxvMultiMapData)vm.cboPhase_MultiMap;

            Assert.Equal(0.9, ((CxvVariableData)vm.lbtuPres_var1).Value);

            // Choosing Vapor-Liquid-Liquid writes NPHASE1 3 and water NO, and leaves PHASE1 null.
            Choose(phases, "Vapor-Liquid-Liquid");

            Assert.Equal(new[] { "3", null, "NO" }, new[] { "Input.NPHASE1", "Input.PHASE1", "Input.BLKOPFREWAT" }.Select(this.Get));
            // NPHASE1 1 with PHASE1 S reads back as Solid-Only.
            this.Set("Input.NPHASE1", 1);
            this.Set("Input.PHASE1", "S");
            Assert.Equal("Solid-Only", Shown(phases));
        }

        [Fact]
        public void OutletFlashShowsTheChosenStreamsValuesAndItsFlashCheckBox()
        {
            this.Set("Input.TEMP.S2", 350.0);
            this.Set("Input.PRES.S2", 2.0);
            // S2 is stored as NOFLASH and its KOD node is 0.
            this.Set("Input.KODE.S2", "NOFLASH");
            this.Set("CC Nodes.KOD.S2", 0);
            var vm = this.Open(new MMSep_Input_Outlet_ViewModel());
            var flash = (CxvBooleanData)vm.chkFlashStream_var1;

            // Before a stream is chosen, the checkbox is disabled and no temperature is shown.
            Assert.False(flash.IsEnabled);
            Assert.Null(((CxvVariableData)vm.lbtuTemp_var1).Value);

            ((CxvParameterData)vm.mnbStreamName_target).Value = "S2";

            // Setting the stream name parameter to S2 loads its temperature and pressure and
            // enables the checkbox. NOFLASH reads as unchecked, and the flash spec frame stays
            // disabled.
            Assert.True(flash.IsEnabled);
            Assert.Equal(350.0, ((CxvVariableData)vm.lbtuTemp_var1).Value);
            Assert.Equal(2.0, ((CxvVariableData)vm.lbtuPres_var1).Value);
            Assert.False(flash.Value);
            Assert.False(((CxvPropertyData)vm.fraFlashSpec_state).IsEnabled);

            // Checking the box removes KODE.S2. KOD.S2 is set to 1 before the frame is checked,
            // and the frame is then enabled.
            flash.Value = true;
            this.Set("CC Nodes.KOD.S2", 1);

            Assert.Null(this.Get("Input.KODE.S2"));
            Assert.True(flash.Value);
            Assert.True(((CxvPropertyData)vm.fraFlashSpec_state).IsEnabled);

            // Unchecking the box writes NOFLASH back to KODE.S2.
            flash.Value = false;
            Assert.Equal("NOFLASH", this.Get("Input.KODE.S2"));
        }

        [Fact]
        public void ResultSummaryShowsDutyAndSplitFractionGrid()
        {
            this.Set("Output.QCALC", 5.5);
            this.Set("Output.COMPFRAC.MIXED.WATER.S1", 0.2);
            this.Set("Output.COMPFRAC.MIXED.WATER.S2", 0.8);
            var vm = this.Open(new MMSep_Result_Summar_ViewModel());

            Assert.Equal(5.5, ((CxvVariableData)vm.lbtuDuty_var1).Value);
            // The substream menu lists MIXED, the only substream in COMPFRAC. The grid is read
            // after MIXED is chosen, giving one WATER row with S1 at 0.2 and S2 at 0.8.
            Assert.Equal(new[] { "MIXED" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            ((CxvAdvCollectionData)vm.MMMenuButton1_var1).SelectedItem = "MIXED";
            var row = Items<MMSep_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate>(vm.grdSpltFrac_GridData).Single();
            Assert.Equal("WATER", ((CxvVariableData)row.txtCompId_var1).Value);
            var cells = Items<MMSep_Result_Summar_ViewModel.grdSpltFrac_GridData_ItemTemplate_inner_ItemTemplate>(row.inner);
            Assert.Equal(new object[] { "S1", "S2" }, cells.Select(c => ((CxvParameterData)c.txtStreamId_var1).Value));
            Assert.Equal(new object[] { 0.2, 0.8 }, cells.Select(c => ((CxvVariableData)c.txtCompfrac_var1).Value));
        }

        [Fact]
        public void BlockOptionsTabStatesFollowTheBlockNodes()
        {
            this.Set("CC Nodes.BKOP", 1);
            this.Set("CC Nodes.GENBLKOP", 1);
            this.Set("CC Nodes.ENTOPOPT", 1);
            this.Set("CC Nodes.EODEF", 0);
            this.Set("CC Nodes.ENTBLKRP", 1);
            var vm = this.Open(new MMSep_Blocko_ViewModel());
            var tabs = new[] { vm.tab0_var, vm.tab1_var, vm.tab2_var, vm.tab3_var, vm.tab4_var, vm.tab5_var }.Cast<CxvTabItemData>().ToList();

            // With EODEF at 0, tabs 3 and 4 are incomplete. Only tabs 3 and 5 count as entered.
            Assert.Equal(new[] { true, true, true, false, false, true }, tabs.Select(t => t.IsComplete));
            Assert.Equal(new[] { false, false, false, true, false, true }, tabs.Select(t => t.IsEntered));
        }
    }
}
