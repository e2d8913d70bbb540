/*
 * Exposes a Java login activity to managed code through JNI, with one static peer-member table
 * that names the Java class and carries every call in the file. The default constructor creates
 * the Java object for the runtime type and binds it to this wrapper. Each of the two overridden
 * getters pairs a property that calls the Java method virtually with a connector and a static
 * callback, so Java can reach a managed override. GetIntent calls a Java static method with a
 * context and a URL converted to a Java string, and wraps the Intent it returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login {
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/login/LoginActivity</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginActivity", DoNotGenerateAcw=true)]
	public class LoginActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member below and keyed by this Java class name; if the name does not
		/// match a loaded Java class, lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginActivity", typeof (LoginActivity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the base wrapper as the Java class this wrapper belongs to; ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating one; transfer says whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected LoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoginActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is already bound to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used, not typeof(LoginActivity), so a managed subclass is created as
			// its own Java class. The handle is bound before FinishCreateInstance runs the Java
			// no-argument constructor, and that call receives this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cached after first creation and reused for the lifetime of the process.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. The null check has no lock, so two
		/// threads may each build a delegate, but both wrap the same method.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Java-to-managed path: finds the wrapper for the Java object without taking its
		/// reference, reads the property (a subclass override if one exists), and returns a fresh
		/// local reference for JNI to hand back.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
#pragma warning restore 0169

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The id is the Java method name followed by its JNI signature, which is the
				// lookup key in the member table.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// A virtual call, so an override in a Java subclass runs; GetObject then takes
				// over the returned local reference.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Same callback pattern as n_GetAnalyticsTrackState, for the view model class getter.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// Returns the java.lang.Class object the Java implementation supplies, wrapped as
				// Java.Lang.Class.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.login']/class[@name='LoginActivity']/method[@name='getIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getIntent", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context, string authenticationUrl)
		{
			const string __id = "getIntent.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Intent;";
			// The URL becomes a new Java string local reference; the finally block deletes it
			// whether or not the call throws.
			IntPtr native_authenticationUrl = JNIEnv.NewString (authenticationUrl);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a null Java reference; whether Java accepts it is left
				// to the Java method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_authenticationUrl);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_authenticationUrl);
				// Keeps the context wrapper reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
