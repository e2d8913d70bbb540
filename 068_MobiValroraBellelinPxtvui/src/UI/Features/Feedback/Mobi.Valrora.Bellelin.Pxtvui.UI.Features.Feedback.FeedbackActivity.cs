/*
 * Wraps a Java activity class in a managed type. Every member forwards to Java through the shared
 * _members table, which is keyed by the JNI class name. A new object either adopts an existing
 * Java handle or creates a fresh Java instance. The two property getters call the matching Java
 * getters. The static n_ callbacks, with their cached delegates, let Java reach managed overrides
 * of those getters. Create is a static Java call that builds an Intent from a context and a pop-up
 * flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackActivity", DoNotGenerateAcw=true)]
	public class FeedbackActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// The Java class is looked up once by name. The constructor, both getters and the static
		/// Create all resolve their method IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/feedback/FeedbackActivity", typeof (FeedbackActivity));

		/// <summary>
		/// new hides the base class's class_ref, so code here refers to this activity's own Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. The runtime compares an instance's actual type with them when it decides how to
		/// dispatch a virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// ownership value says whether the wrapper takes over the given reference.
		/// </summary>
		protected FeedbackActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackActivity']/constructor[@name='FeedbackActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FeedbackActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and the managed peer is only
			// being attached, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in two steps. StartCreateInstance allocates the Java object for the
			// runtime type from GetType(), so subclasses get their own Java class. SetHandle takes
			// ownership of the returned local reference. FinishCreateInstance then runs the Java
			// no-argument constructor on that object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// The delegate is built on the first request and reused afterwards. This method's name
			// appears as the handler in the Register attribute on the getter, which binds the Java
			// getter to n_GetAnalyticsTrackState.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this method. DoNotTransfer is used because the incoming reference still
			// belongs to the Java caller. The managed result is returned as a new local reference
			// that the Java side takes over.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected unsafe override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The local reference returned by Java is wrapped with TransferLocalRef, so the
				// managed result owns and releases it and no explicit delete is needed.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			// Same lazy, cached pattern as the tracking-state handler. This delegate serves the
			// Java getViewModelClass getter.
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback.FeedbackActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected unsafe override global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// The Java getter returns a java.lang.Class. It is wrapped the same way, with the
				// wrapper taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.feedback']/class[@name='FeedbackActivity']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;Z)Landroid/content/Intent;", "")]
		public unsafe static global::Android.Content.Intent? Create (global::Android.Content.Context? context, bool isPopUp)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The flag goes across as a primitive JNI boolean, so no object reference is
				// involved for it.
				__args [1] = new JniArgumentValue (isPopUp);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;Z)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed context wrapper until the Java call has returned, so
				// a garbage collection cannot release its handle in the middle of the call.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
