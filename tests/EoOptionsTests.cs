/*
 * Tests of the EO options sheets of the mixer, flow splitter and separator blocks, and of the
 * dialogs they open. Each test writes node values under Block, opens a view model through Open,
 * runs its commands looked up by name, and checks what the recording host received. Host.Requests
 * grows through a whole test, so checks using index 0, Single or Last depend on which commands ran
 * earlier in the same test. ProgIds, read from the product assembly, checks that the form ids the
 * sheets request are declared there.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Tests
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;

    using BelneLia.AspenCxs.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Fsplit;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer;
    using BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Sep;

    using Xunit;

    public class EoOptionsTests : FormTests
    {
        /// <summary>
        /// Open passes this path as the "main" parameter, and the script paths expected below begin
        /// with it.
        /// </summary>
        protected override string Block => "Root.Data.Blocks.B1";

        /// <summary>
        /// Each of the three sheets is expected to map a block type to the same runtime-options
        /// form.
        /// </summary>
        [Theory]
        [InlineData("Mixer")]
        [InlineData("Fsplit")]
        [InlineData("Sep")]
        public void AddVariablesAsksForTheRtOptionsFormOfTheBlockType(string sheet)
        {
            var vm = this.Sheet(sheet);
            // Each tuple pairs a value of the block's "type" attribute with the ProgId and legacy
            // flags that cmdAddVar must request; "heater" and "FLASH2" both lead to the flash
            // form, and only RADFRAC expects flags other than 0.
            foreach (var (type, progId, flags) in new[]
            {
                ("MIXER", "MMMixer.MMMixer_RTOpt_Input", 0),
                ("FSPLIT", "MMFSplit.MMFSplit_RTOpt_Input", 0),
                ("heater", "MMFlash2.MMFlash2_RTOpt_Input", 0),
                ("FLASH2", "MMFlash2.MMFlash2_RTOpt_Input", 0),
                ("RADFRAC", "MMRadfrac.MMRadfrac_RTOpt", 4),
            })
            {
                // The type changes on the sheet that is already open, so the command has to read
                // the block type when it runs, not when the sheet opens.
                this.Tree.BatchSet(Block, "type", null, type);
                Command(vm, "cmdAddVar").Execute(null);

                // Requests accumulate over the loop, so Last picks the request made in this pass;
                // help id 186 is expected for every type.
                var asked = (DisplayFormEventArgs)this.Host.Requests.Last();
                Assert.Equal((progId, flags, 186), (asked.FormProgId, asked.LegacyFlags, asked.HelpId));
            }

            // An unlisted type and a null type must both make no request, so the count taken here
            // must still hold after both runs.
            var count = this.Host.Requests.Count;
            this.Tree.BatchSet(Block, "type", null, "UNKNOWN");
            Command(vm, "cmdAddVar").Execute(null);
            this.Tree.BatchSet(Block, "type", null, null);
            Command(vm, "cmdAddVar").Execute(null);
            Assert.Equal(count, this.Host.Requests.Count);

            // The comparison ignores case, so a requested ProgId only has to match a declared one
            // up to case; only the FSplit and Mixer ids are checked against the assembly.
            var progIds = ProgIds();
            Assert.Contains(progIds, p => string.Equals(p, "MMFSplit.MMFSplit_RTOpt_Input", StringComparison.OrdinalIgnoreCase));
            Assert.Contains(progIds, p => string.Equals(p, "MMMixer.MMMixer_RTOpt_Input", StringComparison.OrdinalIgnoreCase));
        }

        [Theory]
        [InlineData("Mixer")]
        [InlineData("Fsplit")]
        [InlineData("Sep")]
        public void AdditionalOptionsAndInputAskForTheirDialogs(string sheet)
        {
            var vm = this.Sheet(sheet);

            // Both commands run before any check, so request 0 comes from cmdAddOpt and request 1
            // from cmdAddInput; every sheet opens the mixer's dialogs.
            Command(vm, "cmdAddOpt").Execute(null);
            Command(vm, "cmdAddInput").Execute(null);

            var options = (DisplayFormEventArgs)this.Host.Requests[0];
            Assert.Equal("MMMixer.MMMixer_AddOpt", options.FormProgId);
            // The options dialog gets its data path with the @main prefix, which resolves through
            // the "main" parameter that Open binds to Block.
            Assert.Equal(new[] { "@main.CC Nodes.l2cp2" }, options.CompleteDataPaths);
            Assert.Equal("MMMixer.MMMixer_AddInp", ((DisplayFormEventArgs)this.Host.Requests[1]).FormProgId);
            Assert.Contains("MMMixer.MMMixer_AddOpt", ProgIds());
            Assert.Contains("MMMixer.MMMixer_AddInp", ProgIds());
        }

        [Theory]
        [InlineData("Mixer")]
        [InlineData("Fsplit")]
        [InlineData("Sep")]
        public void EditScriptOpensTheScriptOfTheSelectedRow(string sheet)
        {
            // Row keys 1 and 2 become selection indexes 0 and 1: row 1 is a local-script row named
            // MYSCRIPT, and row 2 is a global-script row that has no GLOBALSCRIPT name yet.
            this.Set("Input.SC_METHOD.1", "INIT");
            this.Set("Input.SC_TYPE.1", "LOCALSCRIPT");
            this.Set("CC Nodes.LOCASC.1", 1);
            this.Set("Input.LOCALSCRIPT.1", "MYSCRIPT");
            this.Set("Input.SC_METHOD.2", "PRESOLVE");
            this.Set("Input.SC_TYPE.2", "GLOBALSCRIPT");
            this.Set("CC Nodes.GLOBSC.2", 1);
            this.Tree.BatchSet(Block + ".Input.SC_METHOD", "can_enter", null, true);
            var vm = this.Sheet(sheet);
            var edit = Command(vm, "cmdEdit");
            var selected = new ObservableCollection<int>();
            // The property is set by reflection because the sheet is held as MMViewModel; later
            // changes to the same collection reach CanExecute without setting it again.
            vm.GetType().GetProperty("SelectedRowIndexes").SetValue(vm, selected);

            // Edit is enabled only when exactly one index is selected and it names an existing
            // row: no selection, two selections, and index 2 (past both rows) all disable it.
            Assert.False(edit.CanExecute(null));
            selected.Add(0);
            Assert.True(edit.CanExecute(null));
            selected.Add(1);
            Assert.False(edit.CanExecute(null));
            selected.Remove(0);
            selected.Remove(1);
            selected.Add(2);
            Assert.False(edit.CanExecute(null));

            // Replacing the element keeps a single selection; index 0 opens the local script
            // setup, with Input pointing under EO Configuration.Local Scripts.MYSCRIPT.
            selected[0] = 0;
            edit.Execute(null);
            var local = (DisplayFormEventArgs)this.Host.Requests.Single();
            Assert.Equal("MMScMethod.MMScMethod_Setup_LocScr", local.FormProgId);
            Assert.Equal("Root.Data.EO Configuration.Local Scripts.MYSCRIPT.Input", local.Parameters["Input"]);

            // The unnamed global row still enables Edit, but running it shows a message box
            // instead of a form.
            selected[0] = 1;
            Assert.True(edit.CanExecute(null));
            edit.Execute(null);
            Assert.IsType<ShowMessageBoxEventArgs>(this.Host.Requests.Last());

            // Once the row has a name, the same selection opens the global script setup for that
            // name.
            this.Set("Input.GLOBALSCRIPT.2", "SHARED");
            edit.Execute(null);
            var global = (DisplayFormEventArgs)this.Host.Requests.Last();
            Assert.Equal("MMScMethod.MMScMethod_Setup_GloScr", global.FormProgId);
            Assert.Equal("Root.Data.EO Configuration.Global Scripts.SHARED.Input", global.Parameters["Input"]);

            // Changing row 1's type to FILE disables Edit for that row, so CanExecute reads
            // SC_TYPE every time it is asked.
            this.Set("Input.SC_TYPE.1", "FILE");
            selected[0] = 0;
            Assert.False(edit.CanExecute(null));
        }

        [Fact]
        public void RtOptionsDialogsShowTheirSpecificationsAndCloseAfterUpdating()
        {
            // The checkboxes read YES as true and NO as false; fsplit's seventh box reads false
            // until the test writes it.
            this.Set("Input.SPC_PRES", "NO");
            this.Set("Input.SPC_MOLE_FLO", "YES");
            var mixer = this.Open(new MMMixer_RTOpt_Input_ViewModel());
            var fsplit = this.Open(new MMFsplit_RTOpt_Input_ViewModel());

            Assert.False(((CxvBooleanData)mixer.MMCheckBox1_var1).Value);
            Assert.True(((CxvBooleanData)mixer.MMCheckBox2_var1).Value);
            Assert.True(((CxvBooleanData)fsplit.MMCheckBox1_var1).Value);
            Assert.False(((CxvBooleanData)fsplit.MMCheckBox7_var1).Value);

            ((CxvBooleanData)fsplit.MMCheckBox7_var1).Value = true;
            // Setting the box writes "YES" straight into SPC_RESI_FRA, with no close or apply
            // step.
            Assert.Equal("YES", this.Get("Input.SPC_RESI_FRA"));

            // Closing the mixer records UpdateAll and then CloseForm; closing fsplit afterwards
            // adds only CloseForm.
            mixer.cmdClose_Command.Execute(null);
            Assert.Equal(new object[] { "UpdateAll", "CloseForm" }, this.Host.Requests);
            fsplit.cmdClose_Command.Execute(null);
            Assert.Equal(new object[] { "UpdateAll", "CloseForm", "CloseForm" }, this.Host.Requests);
        }

        [Fact]
        public void OutletStreamsDialogListsTheComponentGroupOfEachStream()
        {
            this.Set("Input.STR_COMPS.S1", "CG1");
            this.Set("Input.STR_COMPS.S2", "CG2");
            var vm = this.Open(new MMSep_Eoopti_OutStr_ViewModel());

            // The grid has one row per STR_COMPS child, in the order S1 then S2, each showing the
            // stream and its component group.
            var rows = Items<MMSep_Eoopti_OutStr_ViewModel.scaStreamCGI_GridData_ItemTemplate>(vm.scaStreamCGI_GridData);
            Assert.Equal(new object[] { "S1", "S2" }, rows.Select(r => ((CxvVariableData)r.txtStream_stream).Value));
            Assert.Equal(new object[] { "CG1", "CG2" }, rows.Select(r => ((CxvVariableData)r.cboCGID_str_comps).Value));

            vm.cmdClose_Command.Execute(null);
            Assert.Equal(new object[] { "UpdateAll", "CloseForm" }, this.Host.Requests);
        }

        [Fact]
        public void AddInputDialogEditsTheTextAndClosesAfterUpdating()
        {
            this.Set("Input.ADDINPUT", "PROP-SET PS1");
            var vm = this.Open(new MMMixer_AddInp_ViewModel());
            var text = (CxvVariableData)vm.MMDescription1_var1;

            Assert.Equal("PROP-SET PS1", text.Value);
            // The edited text, line break included, is written to ADDINPUT as soon as it is set.
            text.Value = "PROP-SET PS1\nPROP-SET PS2";
            Assert.Equal("PROP-SET PS1\nPROP-SET PS2", this.Get("Input.ADDINPUT"));

            vm.cmdClose_Command.Execute(null);

            Assert.Equal(new object[] { "UpdateAll", "CloseForm" }, this.Host.Requests);
        }

        private static ICommand Command(MMViewModel vm, string name)
        {
            // If no property has that name, GetProperty returns null and the GetValue call throws.
            return (ICommand)vm.GetType().GetProperty(name + "_Command").GetValue(vm);
        }

        private MMViewModel Sheet(string sheet)
        {
            // Any name other than "Mixer" or "Fsplit" opens the separator sheet.
            MMViewModel vm = sheet switch
            {
                "Mixer" => new MMMixer_Eoopti_Model_ViewModel(),
                "Fsplit" => new MMFsplit_Eoopti_Model_ViewModel(),
                _ => new MMSep_Eoopti_Model_ViewModel(),
            };
            return this.Open(vm);
        }
    }
}
