/*
 * Gives managed code a concrete VodEpisodeDetailsViewModel for Java objects whose real class is
 * defined on the Java side. Each abstract member is overridden to call the Java method with the
 * same name and signature through _members. Object results arrive as local references that new
 * managed wrappers adopt. String arguments become Java strings that are released after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", DoNotGenerateAcw=true)]
	internal class VodEpisodeDetailsViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodeDetailsViewModel {

		/// <summary>
		/// Adopts a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		public VodEpisodeDetailsViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='episodeDetails' and count(parameter)=0]"
		[Register ("episodeDetails", "()Landroidx/lifecycle/LiveData;", "GetEpisodeDetailsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData EpisodeDetails ()
		{
			const string __id = "episodeDetails.()Landroidx/lifecycle/LiveData;";
			// The returned local reference is passed with TransferLocalRef, so the LiveData
			// wrapper owns it and releases it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='loadEpisode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadEpisode", "(Ljava/lang/String;)V", "GetLoadEpisode_Ljava_lang_String_Handler")]
		public override unsafe void LoadEpisode (string? p0)
		{
			// The Java copy of p0 is owned here and released in the finally block, so it does not
			// leak when Java throws.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "loadEpisode.(Ljava/lang/String;)V";
			try {
				// One stack-allocated argument slot that lives only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				// Calls the Java getter by name; the property has no setter, so the value can only
				// be read.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.vod']/class[@name='VodEpisodeDetailsViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// The pin becomes a Java string whose local reference is deleted in the finally block
			// below, whatever the call's outcome.
			var native_pin = JNIEnv.NewString (pin);
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Registered against the invoker type, so member ids resolve on the same Java class as the
		/// abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/vod/VodEpisodeDetailsViewModel", typeof (VodEpisodeDetailsViewModelInvoker));
	}
}
