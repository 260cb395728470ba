/*
 * Covers the substream splitter forms. Specifications are keyed by stream then substream, and key
 * components by key number then component. Tests seed paths, open a view model, and check tab
 * states, grid rows, spec kinds and key numbers, phase mapping both ways, and the stream-fraction
 * result grid. One test nests the flash options view model in the folder's view model and checks
 * that updating the folder raises change notifications on the nested one.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Ssplit;

    using Xunit;

    public class SsplitTests : FormTests
    {
        [Fact]
        public void InputFolderTabStatesFollowTheBlockNodes()
        {
            this.Set("CC Nodes.SPEC", 1);
            this.Set("CC Nodes.ENTFLSH", 1);
            this.Set("CC Nodes.DEFK", 0);
            this.Set("CC Nodes.ENTKEY", 1);
            var vm = this.Open(new MMSsplit_Input_ViewModel());
            var keys = (CxvTabItemData)vm.tab2_var;

            // With these flags the keys tab is entered but incomplete and closed. Setting KEYLOC
            // later opens it on the open folder.
            Assert.True(((CxvTabItemData)vm.tab0_var).IsComplete);
            Assert.True(((CxvTabItemData)vm.tab1_var).IsEntered);
            Assert.False(keys.IsComplete);
            Assert.True(keys.IsEntered);
            Assert.False(keys.IsAccessible);

            this.Set("CC Nodes.KEYLOC", 1);

            Assert.True(keys.IsAccessible);
        }

        [Fact]
        public void InputFolderFlashOptionsTabShowsThePhasesOfTheFormsBlockAndUpdatesWithIt()
        {
            this.Set("Input.NPHASE", 1);
            this.Set("Input.PHASE", "V");
            this.Set("Input.BLKOPFREWAT", "NO");
            var form = this.Open(new MMSsplit_Input_ViewModel());
            // The flash view model is not opened on its own. The counter shows whether an update
            // of the folder reaches it after nesting.
            var flash = new MMSsplit_Input_FlashO_ViewModel();
            var changes = 0;
            flash.PropertyChanged += (sender, e) => changes++;

            // As the folder's view does with the view model that its Flash Options tab sets as a DataContext.
            flash.Nest(form);
            // NPHASE 1, PHASE V and water NO read through the folder as Vapor-Only.
            Assert.Equal("Vapor-Only", Shown(flash.cboPhase_MultiMap));

            changes = 0;
            form.UpdateData();
            Assert.NotEqual(0, changes);
        }

        [Fact]
        public void SpecificationsShowTheSubstreamRowsOfTheChosenStream()
        {
            // The FRAC path segments are stream then substream. CISOLID under S1 has a null
            // fraction, a flow of 12 and key number 2, so its row shows Flow 12.0 and key 2, while
            // MIXED shows fraction 0.4 and no key.
            this.Set("Input.FRAC.S1.MIXED", 0.4);
            this.Set("Input.FRAC.S1.CISOLID", null);
            this.Set("Input.BASIS_FLOW.S1.CISOLID", 12.0);
            this.Set("Input.BASIS_KEYNO.S1.CISOLID", 2);
            this.Set("Input.FRAC.S2.MIXED", 1.0);
            var vm = this.Open(new MMSsplit_Input_Specif_ViewModel(), ("STRMID", "S1"));

            Assert.Equal(new[] { "S1", "S2" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            var rows = Items<MMSsplit_Input_Specif_ViewModel.grdSplit_GridData_ItemTemplate>(vm.grdSplit_GridData);
            Assert.Equal(new object[] { "MIXED", "CISOLID" }, rows.Select(r => ((CxvVariableData)r.txtStream_var1).Value));
            var specs = rows.Select(r => (CxvSpecPropertyData)r.spcSpec).ToList();
            Assert.Equal(new[] { "Split fraction", "Flow" }, specs.Select(s => s.SelectedOption.Display));
            Assert.Equal(new object[] { 0.4, 12.0 }, specs.Select(s => s.Value));
            Assert.Equal(new object[] { null, 2 }, rows.Select(r => ((CxvVariableData)r.txtKey_var1).Value));
        }

        [Fact]
        public void FlashOptionsShowPressureAndWriteAndReadTheValidPhases()
        {
            this.Set("Input.PRES", 1.2);
            var vm = this.Open(new MMSsplit_Input_FlashO_ViewModel());
            var phases = (CxvMultiMapData)vm.cboPhase_MultiMap;

            Assert.Equal(1.2, ((CxvVariableData)vm.lbtuPres_var1).Value);

            // Choosing Liquid-FreeWater writes 1, L and YES. The map's Value is the option's key
            // string, not its label.
            Choose(phases, "Liquid-FreeWater");

            Assert.Equal(new[] { "1", "L", "YES" }, new[] { "Input.NPHASE", "Input.PHASE", "Input.BLKOPFREWAT" }.Select(this.Get));
            Assert.Equal("cboPhase_MultiMapOption_6", phases.Value);
        }

        [Fact]
        public void KeyComponentsListTheComponentsOfTheChosenKeyOnlyWhenOneIsChosen()
        {
            // The COMPS path segments are key number then component, giving keys 1 and 2.
            this.Set("Input.COMPS.1.WATER", null);
            this.Set("Input.COMPS.1.METHANOL", null);
            this.Set("Input.COMPS.2.ETHANOL", null);
            var vm = this.Open(new MMSsplit_Input_KeyCom_ViewModel());
            var components = (CxvVariableData)vm.lstpComps_var1;

            Assert.Equal(new[] { "1", "2" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            // The picker is disabled and empty until a key is chosen. Key 1 then gives WATER and
            // METHANOL and leaves out key 2's ETHANOL.
            Assert.False(((CxvPropertyData)vm.lstpComps_state).IsEnabled);
            Assert.Null(components.Value);

            ((CxvAdvCollectionData)vm.MMMenuButton1_var1).SelectedItem = "1";

            Assert.True(((CxvPropertyData)vm.lstpComps_state).IsEnabled);
            Assert.Equal(new[] { "WATER", "METHANOL" }, (System.Collections.Generic.IEnumerable<string>)components.Value);
        }

        [Fact]
        public void ResultsShowTheStreamFractionGrid()
        {
            // The STREAMFRAC path segments are substream then stream. Each substream gets one row
            // with one inner cell per stream, and CISOLID sends 1.0 to S1 and 0.0 to S2.
            this.Set("Output.STREAMFRAC.MIXED.S1", 0.3);
            this.Set("Output.STREAMFRAC.MIXED.S2", 0.7);
            this.Set("Output.STREAMFRAC.CISOLID.S1", 1.0);
            this.Set("Output.STREAMFRAC.CISOLID.S2", 0.0);
            var vm = this.Open(new MMSsplit_Result_Summar_ViewModel());

            var rows = Items<MMSsplit_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate>(vm.MMScrollArea1_GridData);
            Assert.Equal(new object[] { "MIXED", "CISOLID" }, rows.Select(r => ((CxvVariableData)r.MMTextBox1_0_var1).Value));
            var cisolid = Items<MMSsplit_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate>(rows[1].inner);
            Assert.Equal(new object[] { "S1", "S2" }, cisolid.Select(c => ((CxvParameterData)c.MMTextBox1_1_var1).Value));
            Assert.Equal(new object[] { 1.0, 0.0 }, cisolid.Select(c => ((CxvVariableData)c.MMTextBox3_var1).Value));
        }
    }
}
