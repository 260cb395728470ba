/*
 * Covers the flow splitter forms. Each test seeds values under "CC Nodes", "Input" or "Output"
 * paths with Set, opens a view model with Open, and checks what its bound data objects show or
 * write back, read through Get. Node flags drive tab states. Input paths drive the specification
 * grid, the spec selector, the phase map and the key-component picker. Several tests change the
 * store after Open and assert again without reopening, so they rely on open view models following
 * later writes. Get returns text, so a number written through a control is compared as a string
 * such as "0.4".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Collections.Generic;
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit;

    using Xunit;

    public class FsplitTests : FormTests
    {
        [Fact]
        public void InputFolderTabStatesFollowTheBlockNodes()
        {
            // Six node flags are set to a mix of 1 and 0. Only the tab flags they produce are
            // checked below.
            this.Set("CC Nodes.MAIN", 1);
            this.Set("CC Nodes.HEATWORK", 1);
            this.Set("CC Nodes.ENTFLASH", 0);
            this.Set("CC Nodes.DEFK", 1);
            this.Set("CC Nodes.KEY", 0);
            this.Set("CC Nodes.ENTKEY", 1);
            // The tab members are cast to CxvTabItemData to reach their state flags. A failed cast
            // throws and fails the test before any assert runs.
            var vm = this.Open(new MMFsplit_Input_ViewModel());
            var flash = (CxvTabItemData)vm.tab1_var;
            var keys = (CxvTabItemData)vm.tab2_var;

            Assert.True(((CxvTabItemData)vm.tab0_var).IsComplete);
            Assert.True(flash.IsAccessible);
            Assert.False(flash.IsEntered);
            Assert.True(keys.IsComplete);
            // The keys tab is complete and entered yet not accessible, so accessibility is judged
            // apart from the other two flags.
            Assert.False(keys.IsAccessible);
            Assert.True(keys.IsEntered);
        }

        [Fact]
        public void SpecificationRowsOfferTheSpecSetOfTheBlocksSplitKind()
        {
            // S2 gets no fraction but a flow. Its row should therefore come up on the Flow option
            // holding 10.0, while S1 keeps its fraction 0.3.
            this.Set("Input.FRAC.S1", 0.3);
            this.Set("Input.FRAC.S2", null);
            this.Set("Input.BASIS_FLOW.S2", 10.0);
            var vm = this.Open(new MMFsplit_Input_Specif_ViewModel());
            var rows = Items<MMFsplit_Input_Specif_ViewModel.grdSplit_GridData_ItemTemplate>(vm.grdSplit_GridData);

            // The first variable of each row shows the stored fraction for its stream, S1 then S2:
            // 0.3 for S1 and null for S2, which has only a flow.
            Assert.Equal(new object[] { 0.3, null }, rows.Select(r => ((CxvVariableData)r.txtStream_var1).Value));
            // HEATWORK is not set yet, so row 0 has no spec selector. The flag set next makes a
            // spec appear on rows of the already open view model.
            Assert.Null(rows[0].splitSpec);

            this.Set("CC Nodes.HEATWORK", 1);
            var spec = (CxvSpecPropertyData)rows[1].splitSpec;
            // With HEATWORK on, all eight options are offered. Row 1 selects Flow because S2 has
            // BASIS_FLOW and no FRAC, and its value is that 10.0.
            Assert.Equal(
                new[] { "Split fraction", "Flow", "Actual volume flow", "Limit flow", "Volume limit flow", "Cum limit flow", "Cum volume limit flow", "Residual fraction" },
                spec.Options.Select(o => o.Display));
            Assert.Equal("Flow", spec.SelectedOption.Display);
            Assert.Equal(10.0, spec.Value);

            // With HEATWORK off, HASWORK1 trims the list to Split fraction and Power, and HASHEAT1
            // instead gives Heat Duty. The same rows list is reused, so the options are recomputed
            // on open rows when the flags change.
            this.Set("CC Nodes.HEATWORK", 0);
            this.Set("CC Nodes.HASWORK1", 1);
            Assert.Equal(new[] { "Split fraction", "Power" }, Displays(rows[0].splitSpec));

            this.Set("CC Nodes.HASWORK1", 0);
            this.Set("CC Nodes.HASHEAT1", 1);
            Assert.Equal(new[] { "Split fraction", "Heat Duty" }, Displays(rows[0].splitSpec));
        }

        [Fact]
        public void SpecificationRowTakesASplitFractionThenAFlowWithItsBasis()
        {
            // Only S1 is seeded, so Single() finds exactly one row, with no fraction stored yet.
            this.Set("CC Nodes.HEATWORK", 1);
            this.Set("Input.FRAC.S1", null);
            var row = Items<MMFsplit_Input_Specif_ViewModel.grdSplit_GridData_ItemTemplate>(this.Open(new MMFsplit_Input_Specif_ViewModel()).grdSplit_GridData).Single();
            var spec = (CxvSpecPropertyData)row.splitSpec;

            // Choosing option 0 and setting a value writes the fraction to Input.FRAC.S1. Basis
            // stays null for a fraction.
            spec.SelectedOption = spec.Options[0];
            spec.Value = 0.4;
            Assert.Equal(("Split fraction", "0.4", null), (spec.SelectedOption.Display, this.Get("Input.FRAC.S1"), spec.Basis));

            // Changing the kind to Flow removes the stored fraction, so FRAC.S1 reads back null.
            spec.SelectedOption = spec.Options.Single(o => o.Display == "Flow");
            Assert.Null(this.Get("Input.FRAC.S1"));
            Assert.Equal("Flow", spec.SelectedOption.Display);
            // A flow's value and basis go to BASIS_FLOW.S1 and FLOW_BASIS.S1. The spec then reads
            // them back unchanged as 12.5 and MASS.
            spec.Value = 12.5;
            spec.Basis = "MASS";

            Assert.Equal(("12.5", "MASS"), (this.Get("Input.BASIS_FLOW.S1"), this.Get("Input.FLOW_BASIS.S1")));
            Assert.Equal(("Flow", 12.5, "MASS"), (spec.SelectedOption.Display, spec.Value, spec.Basis));
        }

        [Fact]
        public void ClearingARowsKeyNumberRefreshesItsSpecOptions()
        {
            // HEATWORK2 and a stored key number of 1 make the row's key box enabled, which the
            // first assert checks.
            this.Set("CC Nodes.HEATWORK", 1);
            this.Set("CC Nodes.HEATWORK2", 1);
            this.Set("Input.FRAC.S1", 0.3);
            this.Set("Input.BASIS_KEYNO.S1", 1);
            var row = Items<MMFsplit_Input_Specif_ViewModel.grdSplit_GridData_ItemTemplate>(this.Open(new MMFsplit_Input_Specif_ViewModel()).grdSplit_GridData).Single();
            // Collects the names of properties the spec raises change notifications for. This lets
            // the test tell that changing the key from 1 to 2 raises nothing, while clearing it
            // raises only Options.
            var refreshed = new List<string>();
            ((CxvSpecPropertyData)row.splitSpec).PropertyChanged += (sender, e) => refreshed.Add(e.PropertyName);
            var key = (CxvVariableData)row.txtKey_var1;

            Assert.True(((CxvLogicalPropertyData)row.txtKey_Enable).Value);
            // Replacing one key number with another leaves the spec options as they were, so no
            // change is raised.
            key.Value = 2;
            Assert.Empty(refreshed);

            // Clearing the key number removes BASIS_KEYNO.S1 and raises exactly one change, for
            // Options.
            key.Value = null;

            Assert.Equal(new[] { "Options" }, refreshed);
            Assert.Null(this.Get("Input.BASIS_KEYNO.S1"));
        }

        [Fact]
        public void FlashOptionsShowTheirValuesAndValidPhases()
        {
            // The expected array holds int 30, so the boxed MAXIT1 value must come back as an int
            // for Equal to match.
            this.Set("Input.PRES1", 3.0);
            this.Set("Input.MAXIT1", 30);
            this.Set("Input.TOL1", 0.0001);
            var vm = this.Open(new MMFsplit_Input_Flasho_ViewModel());
            var phases = (CxvMultiMapData)vm.cboPhase_MultiMap;

            Assert.Equal(new object[] { 3.0, 30, 0.0001 }, new[] { vm.lbtuPres_var1, vm.spnMaxit_var1, vm.lbtuTol_var1 }.Select(v => ((CxvVariableData)v).Value));

            // Choosing the first phase option writes three paths at once: NPHASE1 1, PHASE1 V and
            // BLKOPFREWAT NO.
            phases.Value = phases.Options[0].Value;
            Assert.Equal(new[] { "1", "V", "NO" }, new[] { "Input.NPHASE1", "Input.PHASE1", "Input.BLKOPFREWAT" }.Select(this.Get));

            // Writing the codes directly works the other way: NPHASE1 2 with no PHASE1 and DIRTY
            // water read back as the label Vapor-Liquid-DirtyWater.
            this.Set("Input.NPHASE1", 2);
            this.Set("Input.PHASE1", null);
            this.Set("Input.BLKOPFREWAT", "DIRTY");
            Assert.Equal("Vapor-Liquid-DirtyWater", Shown(phases));
        }

        [Fact]
        public void KeyComponentsListTheComponentsOfTheChosenKeyAndStream()
        {
            // The COMPS path segments are key number, stream and component. Only the paths matter
            // here; every value is null.
            this.Set("Input.COMPS.1.S1.WATER", null);
            this.Set("Input.COMPS.1.S1.METHANOL", null);
            this.Set("Input.COMPS.1.S2.ETHANOL", null);
            var vm = this.Open(new MMFsplit_Input_Keycom_ViewModel());
            var streams = (CxvAdvCollectionData)vm.MMMenuButton2_var1;

            // Only key 1 exists. The stream menu and the component picker stay disabled until a
            // key and then a stream are chosen, in that order.
            Assert.Equal(new[] { "1" }, ((CxvAdvCollectionData)vm.MMMenuButton1_var1).Items);
            Assert.False(streams.IsEnabled);
            Assert.False(((CxvPropertyData)vm.MMListPicker1_state).IsEnabled);

            ((CxvAdvCollectionData)vm.MMMenuButton1_var1).SelectedItem = "1";
            Assert.True(streams.IsEnabled);
            Assert.Equal(new[] { "S1", "S2" }, streams.Items);
            Assert.False(((CxvPropertyData)vm.MMListPicker1_state).IsEnabled);

            streams.SelectedItem = "S1";
            Assert.True(((CxvPropertyData)vm.MMListPicker1_state).IsEnabled);
            // Only the components of key 1 and S1 are listed, so ETHANOL under S2 is left out.
            Assert.Equal(new[] { "WATER", "METHANOL" }, (IEnumerable<string>)((CxvVariableData)vm.MMListPicker1_var1).Value);
        }

        [Fact]
        public void KeyComponentsKeepThePickedListOfAKey()
        {
            // Only S1 under key 1 is seeded; key 3 does not exist before the picker writes it.
            this.Set("Input.COMPS.1.S1.WATER", null);
            this.Set("Input.COMPS.1.S1.METHANOL", null);
            var vm = this.Open(new MMFsplit_Input_Keycom_ViewModel());
            var keys = (CxvAdvCollectionData)vm.MMMenuButton1_var1;
            var components = (CxvVariableData)vm.MMListPicker1_var1;
            keys.SelectedItem = "1";
            ((CxvAdvCollectionData)vm.MMMenuButton2_var1).SelectedItem = "S1";

            // A picked list is stored for the current key and stream and reads back as the same
            // list.
            components.Value = new[] { "METHANOL" };
            Assert.Equal(new[] { "METHANOL" }, (IEnumerable<string>)components.Value);

            // Choosing key 3, which has no entries, and giving it components adds 3 to the key
            // list after 1.
            keys.SelectedItem = "3";
            components.Value = new[] { "WATER", "ETHANOL" };

            Assert.Equal(new[] { "WATER", "ETHANOL" }, (IEnumerable<string>)components.Value);
            Assert.Equal(new[] { "1", "3" }, keys.Items);
        }

        [Fact]
        public void ResultsShowAStreamFractionRowPerOutletStream()
        {
            // STREAMFRAC holds each outlet's fraction and STREAM_ORDER its order number. The grid
            // has one row per outlet, S1 then S2.
            this.Set("Output.STREAMFRAC.S1", 0.25);
            this.Set("Output.STREAMFRAC.S2", 0.75);
            this.Set("Output.STREAM_ORDER.S1", 1);
            this.Set("Output.STREAM_ORDER.S2", 2);
            var vm = this.Open(new MMFsplit_Result_Summar_ViewModel());

            var rows = Items<MMFsplit_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate>(vm.MMScrollArea1_GridData);
            Assert.Equal(new object[] { 0.25, 0.75 }, rows.Select(r => ((CxvVariableData)r.MMTextBox1_var1).Value));
            Assert.Equal(new object[] { 1, 2 }, rows.Select(r => ((CxvVariableData)r.MMTextBox2_1_var1).Value));
        }

        [Fact]
        public void BlockOptionsTabStatesFollowTheBlockNodes()
        {
            this.Set("CC Nodes.BKOP", 1);
            this.Set("CC Nodes.GENBLKOP", 0);
            this.Set("CC Nodes.ENTBLKSI", 1);
            this.Set("CC Nodes.ENTBLKDG", 1);
            this.Set("CC Nodes.L2CP2", 1);
            this.Set("CC Nodes.SMSPEC", 1);
            this.Set("CC Nodes.SMENT", 1);
            this.Set("CC Nodes.EODEF", 1);
            var vm = this.Open(new MMFsplit_Blocko_ViewModel());
            var tabs = new[] { vm.tab0_var, vm.tab1_var, vm.tab2_var, vm.tab3_var, vm.tab4_var, vm.tab5_var }.Cast<CxvTabItemData>().ToList();

            // With these flags only tab 0 is incomplete. Tabs 4 and 5 are complete but not
            // entered.
            Assert.Equal(new[] { false, true, true, true, true, true }, tabs.Select(t => t.IsComplete));
            Assert.Equal(new[] { false, true, true, true, false, false }, tabs.Select(t => t.IsEntered));
        }

        /// <summary>
        /// Returns the option labels of a spec object. A null spec makes this throw
        /// NullReferenceException, which fails the calling test.
        /// </summary>
        private static IEnumerable<string> Displays(object spec)
        {
            return ((CxvSpecPropertyData)spec).Options.Select(o => o.Display);
        }
    }
}
