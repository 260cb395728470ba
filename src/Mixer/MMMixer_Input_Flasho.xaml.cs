using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	/// <include file='doc\MMMixer_Input_Flasho.cs.uex' path='docs/doc[@for="MMMixer_Input_Flasho"]/*' />

	[ProgId("MMMixer.MMMixer_Input_Flasho")]
	public class MMMixer_Input_Flasho : MMTabPage, System.Windows.Markup.IComponentConnector
	{
#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
		internal MMControls.MMGroupBox fraSpecif;
		internal MMControls.MMLabel lbtuPres_label;
		internal MMControls.MMVariableEdit lbtuPres;
		internal MMControls.MMLabel cboPhase_label;
		internal MMControls.MMComboEdit cboPhase;
		internal MMControls.MMGroupBox fraTempest;
		internal MMControls.MMVariableEdit lbtuTempEst;
		internal MMControls.MMGroupBox fraFlashOptions;
		internal MMControls.MMLabel spnMaxit_label;
		internal MMControls.MMSpinBox spnMaxit;
		internal MMControls.MMLabel lbtuTolerance_label;
		internal MMControls.MMVariableEdit lbtuTolerance;

#line default
		private bool _contentLoaded;

		/// <include file='doc\MMMixer_Input_Flasho.cs.uex' path='docs/doc[@for="MMMixer_Input_Flasho.MMMixer_Input_Flasho"]/*' />
		public MMMixer_Input_Flasho()
		{
			// set the viewmodel type
			ViewModelType = typeof(MMMixer_Input_Flasho_ViewModel);
			InitializeComponent();
		}

		/// <include file='doc\MMMixer_Input_Flasho.cs.uex' path='docs/doc[@for="MMMixer_Input_Flasho.InitializeComponent"]/*' />
		[System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() 
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;

#line 1 "..\mixer\MMMixer_Input_Flasho.xaml"
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Mix_Split;component/mixer/mmmixer_input_flasho.x" +
					"aml", System.UriKind.Relative); 

#line default
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}
        
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
				case 1:
					this.fraSpecif = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
					return;
				case 2:
					this.lbtuPres_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
					return;
				case 3:
					this.lbtuPres = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
					return;
				case 4:
					this.cboPhase_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
					return;
				case 5:
					this.cboPhase = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
					return;
				case 6:
					this.fraTempest = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
					return;
				case 7:
					this.lbtuTempEst = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
					return;
				case 8:
					this.fraFlashOptions = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
					return;
				case 9:
					this.spnMaxit_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
					return;
				case 10:
					this.spnMaxit = ((BelneLia.LanroVex.MMControls.MMSpinBox)(target));
					return;
				case 11:
					this.lbtuTolerance_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
					return;
				case 12:
					this.lbtuTolerance = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
					return;
				default:
					this._contentLoaded = true;
					break;
			}
        }
	}
}
