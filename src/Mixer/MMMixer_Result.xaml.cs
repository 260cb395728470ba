using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Mix_Split.Mixer
{
	/// <include file='doc\MMMixer_Result.cs.uex' path='docs/doc[@for="MMMixer_Result"]/*' />

	[ProgId("MMMixer.MMMixer_Result")]
    public class MMMixer_Result : MMTabTemplate, System.Windows.Markup.IComponentConnector
    {
#line 1 "..\mixer\MMMixer_Result.xaml"
		internal MMControls.MMTabStrip tabInput;
		internal MMControls.MMTabItem tab0;
		internal MMControls.MMTabItem tab1;
		internal MMControls.MMTabItem tabStatus;

#line default
		private bool _contentLoaded;

		/// <include file='doc\MMMixer_Result.cs.uex' path='docs/doc[@for="MMMixer_Result.MMMixer_Result"]/*' />
		public MMMixer_Result()
		{
			// set the viewmodel type
			ViewModelType = typeof(MMMixer_Result_ViewModel);
			InitializeComponent();
		}

		/// <include file='doc\MMMixer_Result.cs.uex' path='docs/doc[@for="MMMixer_Result.InitializeComponent"]/*' />
		[System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() 
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;

#line 1 "..\mixer\MMMixer_Result.xaml"
			System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Mix_Split;component/mixer/mmmixer_result.x" +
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
					this.tabInput = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
					return;
				case 2:
					this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
					return;
				case 3:
					this.tab1 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
					return;
				case 4:
					this.tabStatus = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
					return;
				default:
					this._contentLoaded = true;
					break;
			}
        }
	}
}
