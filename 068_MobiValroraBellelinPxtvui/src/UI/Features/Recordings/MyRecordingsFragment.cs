/*
 * Binds the Java fragment MyRecordingsFragment so that C# can create it and override the three
 * members it exposes: AnalyticsTrackState, HasTrackingEnabled and ViewModelClass. Each member has
 * two paths. The C# getter calls the Java method virtually through _members. The static n_ method,
 * reached through a lazily created delegate, lets Java call back into a C# override. The base
 * getters end at the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsFragment", DoNotGenerateAcw=true)]
	public class MyRecordingsFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']/field[@name='TAG_RECORDINGS']"
		[Register ("TAG_RECORDINGS")]
		public const string TagRecordings = (string) "tag_recordings";

		/// <summary>
		/// Handle of the Java class this type is bound to, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold here is the bound Java class itself, unlike the invokers, which use the
		/// wrapped object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether that
		/// reference is adopted.
		/// </summary>
		protected MyRecordingsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']/constructor[@name='MyRecordingsFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MyRecordingsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first, and then
			// the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;



			// StartCreateInstance receives this.GetType(), so a C# subclass is created as its own
			// Java type. The handle is attached before FinishCreateInstance runs the Java
			// constructor, so callbacks made during construction already find this managed peer.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java reads of getAnalyticsTrackState, built on first request.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Java calls this to read the property from the managed object; the TrackState goes back
		/// as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		public unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Calls getAnalyticsTrackState virtually with no arguments, adopts the returned
				// local reference and wraps it as a TrackState.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_hasTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		/// <summary>
		/// The boolean passes straight back to Java; no reference handling is needed.
		/// </summary>
		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTrackingEnabled;
		}
#pragma warning restore 0169

		protected unsafe override bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
					// Virtual boolean call on the Java object with no arguments.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Returns the Class chosen by the managed getter as a local reference for Java.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyRecordingsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected unsafe override global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='MyRecordingsFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// The returned Class is wrapped from an adopted local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Java class name of the fragment, held statically and shared by every instance for method
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyRecordingsFragment", typeof (MyRecordingsFragment));
	}
}
