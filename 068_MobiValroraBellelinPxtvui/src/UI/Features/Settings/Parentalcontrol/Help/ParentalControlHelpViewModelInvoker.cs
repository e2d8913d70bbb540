/*
 * Supplies the concrete managed type for a Java help view model that has no managed subclass, so
 * it can still be used as the abstract ParentalControlHelpViewModel. CurrentAdvisedMinimumAge
 * calls straight into the Java implementation and wraps the LiveData that comes back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpViewModel']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpViewModel", DoNotGenerateAcw=true)]
	internal class ParentalControlHelpViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help.ParentalControlHelpViewModel {
		/// <summary>
		/// The class has no constructor that creates a Java object, so it only wraps existing ones.
		/// </summary>
		public ParentalControlHelpViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the Java view model class but typed as the invoker, so ThresholdType reports
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/parentalcontrol/help/ParentalControlHelpViewModel", typeof (ParentalControlHelpViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.parentalcontrol.help']/class[@name='ParentalControlHelpViewModel']/method[@name='currentAdvisedMinimumAge' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentAdvisedMinimumAge", "()Landroidx/lifecycle/LiveData;", "GetCurrentAdvisedMinimumAgeHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CurrentAdvisedMinimumAge ()
		{
			const string __id = "currentAdvisedMinimumAge.()Landroidx/lifecycle/LiveData;";
			try {
				// Virtual dispatch on the Java side picks the actual implementation of
				// currentAdvisedMinimumAge.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef passes the returned local reference to the wrapper, which frees
				// it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
