/*
 * Backs the mixer's flash input page with data links and a first-visit flag. Static declarations
 * register five named properties against this class. One is a multi-map that ties each phase
 * choice to three input variables at once. The other four are single-variable links to Input.PRES,
 * Input.TOL, Input.MAXIT and Input.T_EST under @main. The instance getters return the current
 * value of each registration through GetValue. OnUpdateData marks the page as visited on the
 * initial pass only, and then hands over to the base update.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Mix_Split;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
    /// <summary>
    /// The view for this page names this type as its ViewModelType. GetValue, ExpandDataPath,
    /// ResolvedCxsProvider, IsInitialUpdate and OnUpdateData all come from MMTabPageViewModel.
    /// </summary>
    public class MMMixer_Input_Flasho_ViewModel : MMTabPageViewModel
    {
        #region Static Properties

#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        /// <summary>
        /// Each option writes a triple of values to NPHASE, PHASE and BLKOPFREWAT. For example,
        /// Vapor-Liquid-FreeWater gives NPHASE 2, no PHASE value and BLKOPFREWAT YES. Several
        /// options share the first two values and differ only in the third: Liquid-Only,
        /// Liquid-FreeWater and Liquid-DirtyWater all give 1 and L, with NO, YES and DIRTY. So all
        /// three variables have to be set when an option is added or changed. The options
        /// Vapor-Liquid, Vapor-Liquid-Liquid, Vapor-Liquid-FreeWater and Vapor-Liquid-DirtyWater
        /// give PHASE no Value at all.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMMixer_Input_Flasho_ViewModel), new CxvMultiMapProperty  { Variables = { new CxvMultiMapVariable { Name = "cboPhase_var1", DataPath = "@main.Input.NPHASE",  }, new CxvMultiMapVariable { Name = "cboPhase_var2", DataPath = "@main.Input.PHASE",  }, new CxvMultiMapVariable { Name = "cboPhase_var3", DataPath = "@main.Input.BLKOPFREWAT",  },  },  Options = { new CxvMultiMapOption { Display = "Vapor-Only", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Only"  , Value = "cboPhase_MultiMapOption_1"  , Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1",  }, new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "V",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO",  },   }, },
new CxvMultiMapOption { Display = "Liquid-Only", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_Only"  , Value = "cboPhase_MultiMapOption_2"  , Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1",  }, new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO",  },   }, },
new CxvMultiMapOption { Display = "Solid-Only", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Solid_Only"  , Value = "cboPhase_MultiMapOption_3"  , Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ex"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1",  }, new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "S",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO",  },   }, },
new CxvMultiMapOption { Display = "Vapor-Liquid", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid"  , Value = "cboPhase_MultiMapOption_4"  , Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2",  }, new CxvMultiMapValue { Variable = "cboPhase_var2",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO",  },   }, },
new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid"  , Value = "cboPhase_MultiMapOption_5"  , Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "3",  }, new CxvMultiMapValue { Variable = "cboPhase_var2",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "NO",  },   }, },
new CxvMultiMapOption { Display = "Liquid-FreeWater", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater"  , Value = "cboPhase_MultiMapOption_6"  , Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1",  }, new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES",  },   }, },
new CxvMultiMapOption { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater"  , Value = "cboPhase_MultiMapOption_7"  , Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2",  }, new CxvMultiMapValue { Variable = "cboPhase_var2",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "YES",  },   }, },
new CxvMultiMapOption { Display = "Liquid-DirtyWater", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater"  , Value = "cboPhase_MultiMapOption_8"  , Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "1",  }, new CxvMultiMapValue { Variable = "cboPhase_var2", Value = "L",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY",  },   }, },
new CxvMultiMapOption { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater"  , Value = "cboPhase_MultiMapOption_9"  , Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMMixer_Input_Flasho_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__"    , Values = { new CxvMultiMapValue { Variable = "cboPhase_var1", Value = "2",  }, new CxvMultiMapValue { Variable = "cboPhase_var2",  }, new CxvMultiMapValue { Variable = "cboPhase_var3", Value = "DIRTY",  },   }, },

 } });
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        /// <summary>
        /// The name passed to Register matches the instance property of the same name below, which
        /// reads this declaration back through GetValue. The same pattern holds for the other three
        /// single-variable links.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMMixer_Input_Flasho_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PRES" });
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public static readonly CxvPropertyDeclaration lbtuTolerance_var1_Property = CxvPropertyDeclaration.Register("lbtuTolerance_var1", typeof(MMMixer_Input_Flasho_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TOL" });
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMMixer_Input_Flasho_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAXIT" });
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        /// <summary>
        /// T_EST sits under Input like the other links, so it is stored with the block's inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempEst_var1_Property = CxvPropertyDeclaration.Register("lbtuTempEst_var1", typeof(MMMixer_Input_Flasho_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.T_EST" });

        #endregion // Static Properties
        #region Dynamic Properties
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        /// <summary>
        /// The getter is read-only and returns object. Callers convert the multi-map value
        /// themselves.
        /// </summary>
        public object cboPhase_MultiMap
        {
            get
            {
                return GetValue(cboPhase_MultiMap_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public object lbtuPres_var1
        {
            get
            {
                return GetValue(lbtuPres_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public object lbtuTolerance_var1
        {
            get
            {
                return GetValue(lbtuTolerance_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public object spnMaxit_var1
        {
            get
            {
                return GetValue(spnMaxit_var1_Property);
            }
        }
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
        public object lbtuTempEst_var1
        {
            get
            {
                return GetValue(lbtuTempEst_var1_Property);
            }
        }

        #endregion // Dynamic Properties

        #region Member Fields

        /// <summary>
        /// This flag is set on entry to OnUpdateData and cleared after the base update. While it is
        /// set, a nested update on the same instance returns without doing anything.
        /// </summary>
        bool _rentry;

        #endregion // Member Fields
	
        #region Update


        /// <summary>
        /// The update runs in three steps: guard against re-entry, set the visited flag on the
        /// first pass, then run the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Guard against re-entry while the data is being updated.
            if ( !_rentry )
            {
                _rentry = true;
                // Only the initial update looks at the flag. Later updates go straight to the base
                // update.
                if ( IsInitialUpdate )
                {
                    // For flash pages, we need to set the VISITED flag.
                    string path_visited = @".Input.VISITED";
                    // The @main prefix is expanded here and .Input.VISITED is appended, because
                    // this path goes straight to the provider rather than through a registered
                    // property.
                    string fullpath_visit = ExpandDataPath("@main") + path_visited;

                    // The value is read with a batch call on the "value" attribute, passing a null
                    // string as the third argument.
                    object visited = ResolvedCxsProvider.BatchGet(fullpath_visit, "value", (string)null);
                    // A null conversion result counts as 0, so a missing flag is treated as not
                    // yet visited. Example: if visited reads back as null, vstatus is 0 and the
                    // flag is written as 1; if it reads 1, nothing is written.
                    int vstatus = (CxsConverter.ValueToInt32(visited) ?? 0);           // flash visit flag
                    // Because the write happens only when the flag is 0, any nonzero flag is left
                    // as it is, and no write is issued on later initial updates.
                    if (vstatus == 0)
                    {
                        // The value written is the integer 1, which the next read turns back into
                        // a nonzero vstatus.
                        ResolvedCxsProvider.BatchSet(fullpath_visit, "value", (string)null, 1);
                    }
                }
                // The flag write is issued before the base update runs.
                base.OnUpdateData();

                // The flag is cleared only after the base update returns, so nested calls made
                // during that update are kept out.
                _rentry = false;
            }
        }
 
	
        #endregion // Update
    }

}
