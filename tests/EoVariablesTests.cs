/*
 * Tests of the mixer's EO variables sheet and its port sheets. Rows and parameters are expected to
 * follow changes made to the tree after the view models open: deletions, newly set values and CC
 * Nodes flags. Each test opens the view models through FormTests.Open, with extra parameters such
 * as the port id, and reads the rows through Items.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer;

    using Xunit;

    public class EoVariablesTests : FormTests
    {
        /// <summary>
        /// Edit names the wizard's view type (typeof(MMMixer_Blocko_VarWiz)), which WPF must load: the whole
        /// command cannot run here, so Edit is followed by reading; its can-execute rule is Delete's.
        /// </summary>
        [Fact]
        public void VariablesSheetDeletesTheSelectedVariable()
        {
            // The variables are children with no name, as the wizard's <New> adds them; the user adds to the list.
            this.Tree.AddChild(Block + ".Input.FVN_VARTYPE", -1);
            this.Tree.AddChild(Block + ".Input.FVN_VARTYPE", -1);
            this.Tree.BatchSet(Block + ".Input.FVN_VARTYPE", "can_enter", null, true);
            // "#0" and "#1" address the unnamed children by position.
            this.Set("Input.FVN_VARTYPE.#0", "BLOCK-VAR");
            this.Set("Input.FVN_VARTYPE.#1", "BLOCK-VEC");
            var vm = this.Open(new MMMixer_Blocko_VarVec_ViewModel());
            var selected = new ObservableCollection<int>();
            vm.SelectedRowIndexes = selected;

            // With nothing selected, Execute shows a message instead of deleting, and CanExecute
            // is false.
            vm.cmdDelete_Command.Execute(null);
            Assert.Equal("Select a variable to delete.", ((ShowMessageBoxEventArgs)this.Host.Requests.Single()).Message);
            Assert.False(vm.cmdDelete_Command.CanExecute(null));

            // Index 2 is past the two variables, so Delete stays disabled; index 1 enables Delete
            // and Edit, and adding a second index disables them again.
            vm.AllSelectedRecordsCount = 1;
            selected.Add(2);
            Assert.False(vm.cmdDelete_Command.CanExecute(null));
            selected[0] = 1;
            Assert.True(vm.cmdDelete_Command.CanExecute(null));
            Assert.True(vm.cmdEdit_Command.CanExecute(null));
            selected.Add(0);
            Assert.False(vm.cmdDelete_Command.CanExecute(null));
            // RemoveAt(1) removes the 0 just added, leaving index 1 as the only selection.
            selected.RemoveAt(1);

            // Deleting row 1 removes child #1 and then asks the host for UpdateAll; the grid still
            // lists "#0" and "#1" because it keeps one more row than there are children, and the
            // next test's null third row shows the same.
            vm.cmdDelete_Command.Execute(null);
            Assert.Equal(new[] { "#0" }, (IEnumerable<string>)this.Tree.BatchGet(Block + ".Input.FVN_VARTYPE", "child_ids", null));
            Assert.Equal(new[] { "#0", "#1" }, Items<MMViewModel>(vm.grdDefine_GridData).Select(r => r.ResolveParameter("y")));
            Assert.Equal("UpdateAll", this.Host.Requests.Last());

            // After the last child is deleted, index 0 names no variable, so Delete turns off.
            selected[0] = 0;
            Assert.True(vm.cmdDelete_Command.CanExecute(null));
            vm.cmdDelete_Command.Execute(null);
            Assert.Empty((IEnumerable<string>)this.Tree.BatchGet(Block + ".Input.FVN_VARTYPE", "child_ids", null));
            Assert.False(vm.cmdDelete_Command.CanExecute(null));
        }

        [Fact]
        public void VariableRowsDescribeTheirVariableFromItsNodes()
        {
            // A BLOCK-VAR row takes its description from FVN_ nodes and a BLOCK-VEC row from FVC_
            // nodes, so the FVN values set on row 1 do not appear in its description.
            this.Set("Input.FVN_VARTYPE.0", "BLOCK-VAR");
            this.Set("Input.FVN_VARIABLE.0", "TEMP");
            this.Set("Input.FVN_ID1.0", "S1");
            this.Set("Input.FVN_VARTYPE.1", "BLOCK-VEC");
            this.Set("Input.FVC_VARIABLE.1", "FLOW");
            this.Set("Input.FVC_SENTENCE.1", "RESULTS");
            this.Set("Input.FVC_ID1.1", "S2");
            this.Set("Input.FVN_ID1.1", "IGNORED");
            this.Set("Input.FVN_ID3.1", "IGNORED");
            this.Set("Input.FVN_ELEM.1", "IGNORED");
            this.Tree.BatchSet(Block + ".Input.FVN_VARTYPE", "can_enter", null, true);
            var rows = Items<MMMixer_Blocko_VarVec_ViewModel.grdDefine_GridData_ItemTemplate>(this.Open(new MMMixer_Blocko_VarVec_ViewModel()).grdDefine_GridData);

            // Every part ends in a space, e.g. "Variable: TEMP " followed by "ID1: S1 "; the extra
            // last row has neither a description nor a shown type.
            Assert.Equal(new object[] { "Variable: TEMP ID1: S1 ", "Variable: FLOW Sentence: RESULTS ID1: S2 ", null }, rows.Select(Description));
            Assert.Equal(new[] { "EO Var", "EO Vec", null }, rows.Select(r => Shown(r.MMComboBox1_MultiMap)));

            var changed = new List<string>();
            rows[0].PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // A new FVN_ELEM value raises PropertyChanged for the description alone, and "Element:
            // 3 " is added after ID1.
            this.Set("Input.FVN_ELEM.0", "3");
            Assert.Equal(new[] { "txtVarDefn_VarDefn" }, changed);
            Assert.Equal("Variable: TEMP ID1: S1 Element: 3 ", Description(rows[0]));
        }

        [Fact]
        public void PortAdvancedSheetPointsAtTheFirstValueOfThePortWhileItHasValues()
        {
            this.Set("Input.EO_PT_VALUE.P1.V1", 1.0);
            this.Set("Input.EO_PT_VALUE.P2", null);
            // id2 resolves to "#0" while the port's EO_PT_VALUE has a child and to null otherwise,
            // even when "#3" is passed.
            var withValues = this.Open(new MMMixer_EOPort_Advanc_ViewModel(), ("id", "P1"));
            var without = this.Open(new MMMixer_EOPort_Advanc_ViewModel(), ("id", "P2"), ("id2", "#3"));

            Assert.Equal("#0", withValues.ResolveParameter("id2"));
            Assert.Null(without.ResolveParameter("id2"));

            // After P1 loses its value and P2 gains one, the two results swap, so id2 is resolved
            // from the tree on every call.
            this.Tree.DeleteChildren(Block + ".Input.EO_PT_VALUE.P1", new[] { 0 });
            this.Set("Input.EO_PT_VALUE.P2.V1", 2.0);

            Assert.Null(withValues.ResolveParameter("id2"));
            Assert.Equal("#0", without.ResolveParameter("id2"));
        }

        [Fact]
        public void PortFolderAndItsSheetsFollowThePortsNodes()
        {
            this.Set("CC Nodes.EOPT1.P1", 1);
            this.Set("CC Nodes.EOPT4.P1", 0);
            this.Set("CC Nodes.EOENT2.P1", 1);
            this.Set("Input.EO_PT_VALUE.P1.V1", 1.5);
            this.Set("Input.EO_PT_VALUE.P1.V2", 2.5);
            this.Set("Input.EO_PT_UOM.P1.V2", "kg/hr");
            this.Set("Input.THRU.P1.V2", "YES");
            this.Set("CC Nodes.EOPT3.P1.V2", 1);
            // The port tab's complete and entered states come from CC Nodes flags keyed by the
            // port id: with EOPT4 at 0 and EOENT1 unset it is neither, and it becomes both once
            // those two are set to 1.
            var folder = this.Open(new MMMixer_EOPort_ViewModel(), ("id", "P1"));
            var setup = this.Open(new MMMixer_EOPort_Setup_ViewModel(), ("id", "P1"));
            var port = (CxvTabItemData)folder.tab0_var;

            Assert.False(port.IsComplete);
            Assert.False(port.IsEntered);
            Assert.True(((CxvTabItemData)folder.tab1_var).IsEntered);
            this.Set("CC Nodes.EOPT4.P1", 1);
            this.Set("CC Nodes.EOENT1.P1", 1);
            Assert.True(port.IsComplete);
            Assert.True(port.IsEntered);
            // The object manager's tab reads EOENT1 without a port id, so the per-port flag set
            // above does not count for it.
            var objectManager = this.Open(new MMMixer_EOPort_ObjMan_ViewModel());
            Assert.False(((CxvTabItemData)objectManager.tab0_var).IsEntered);
            this.Set("CC Nodes.EOENT1", 1);
            Assert.True(((CxvTabItemData)objectManager.tab0_var).IsEntered);

            // There is one row per value, V1 then V2; the unit box is enabled and the checkbox
            // checked only on V2, the value that alone has a unit, a THRU of YES and an EOPT3
            // flag.
            var rows = Items<MMMixer_EOPort_Setup_ViewModel.MMScrollArea1_GridData_ItemTemplate>(setup.MMScrollArea1_GridData);
            Assert.Equal(new object[] { 1.5, 2.5 }, rows.Select(r => ((CxvVariableData)r.MMTextBox1_var1).Value));
            Assert.Equal(new object[] { null, "kg/hr" }, rows.Select(r => ((CxvVariableData)r.MMComboBox1_var1).Value));
            Assert.Equal(new[] { false, true }, rows.Select(r => ((CxvVariableData)r.MMComboBox1_var1).IsEnabled));
            Assert.Equal(new[] { false, true }, rows.Select(r => ((CxvBooleanData)r.MMCheckBox1_var1).Value));
        }

        private static object Description(MMMixer_Blocko_VarVec_ViewModel.grdDefine_GridData_ItemTemplate row)
        {
            // A row's description is manual data whose Value is the composed text, not a single
            // node.
            return ((CxvManualVariableData)row.txtVarDefn_VarDefn).Value;
        }
    }
}
