/*
 * Exposes the Java abstract class PlayerPlugin$DrmInitDataProvider, nested in the PlayerPlugin
 * interface, to managed code as a Java.Lang.Object subclass. The constructors create the matching
 * Java object through JNI, and OnManifest forwards to the Java onManifest method. A registered
 * native callback routes Java's calls of onManifest back into OnManifest, so a managed override
 * runs instead. The manifest type parameter T, bounded in Java by FilterableManifest, appears here
 * as Java.Lang.Object. DrmInitDataProviderInvoker gives the abstract class a concrete type that
 * can wrap an existing Java handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Solralor.Android.Drm;
namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerPlugin']"
	[Register ("com/solralor/android/player/PlayerPlugin", "", "Com.Solralor.Android.Player.IPlayerPluginInvoker")]
	public partial interface IPlayerPlugin : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerPlugin$DrmInitDataProvider", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.offline.FilterableManifest"})]
	public abstract class DrmInitDataProvider : global::Java.Lang.Object {
		// Holds the JNI class and member lookups for the Java class name; every constructor and
		// method call below goes through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerPlugin$DrmInitDataProvider", typeof (DrmInitDataProvider));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes over the
		// incoming reference.
		protected DrmInitDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Filled on first use by the handler below and reused afterwards.
		static Delegate? cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_;
#pragma warning disable 0169
		// Named in the Register attribute on OnManifest, so the returned delegate becomes the
		// native implementation Java calls.
		static Delegate GetOnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_Handler ()
		{
			if (cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ == null)
				cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_);
			return cb_onManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_;
		}

		// Resolves the managed instance and the manifest without taking ownership of the incoming
		// references. It then calls the virtual OnManifest so an override runs, and hands the
		// result back to Java as a new local reference.
		static IntPtr n_OnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manifest)
		{
			global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? manifest = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_manifest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnManifest (manifest));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerPlugin.DrmInitDataProvider']/constructor[@name='PlayerPlugin.DrmInitDataProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DrmInitDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor already produced a handle, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() is passed so that a managed subclass gets an instance of its own Java
				// type rather than the base type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle before FinishCreateInstance ties this wrapper to the Java
				// object before the Java constructor runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerPlugin.DrmInitDataProvider']/constructor[@name='PlayerPlugin.DrmInitDataProvider' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.ManifestModifier']]"
		[Register (".ctor", "(Lcom/solralor/android/player/ManifestModifier;)V", "")]
		public unsafe DrmInitDataProvider (global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null modifier becomes a zero handle, which is Java null. Otherwise the cast
				// requires the IManifestModifier to be a Java.Lang.Object; any other
				// implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((manifestModifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manifestModifier).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/solralor/android/player/ManifestModifier;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solralor/android/player/ManifestModifier;)V", this, __args);
			} finally {
				// Keeps manifestModifier reachable until the Java constructor has finished using
				// its handle.
				global::System.GC.KeepAlive (manifestModifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerPlugin.DrmInitDataProvider']/method[@name='onManifest' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onManifest", "(Lcom/google/android/exoplayer2/offline/FilterableManifest;)Lcom/google/android/exoplayer2/offline/FilterableManifest;", "GetOnManifest_Lcom_google_android_exoplayer2_offline_FilterableManifest_Handler")]
		protected virtual unsafe global::Java.Lang.Object? OnManifest (global::Java.Lang.Object? manifest)
		{
			// Creates a fresh local reference for the argument, which the finally block deletes
			// after the call.
			IntPtr native_manifest = JNIEnv.ToLocalJniHandle (manifest);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_manifest);
				// A virtual call dispatches to the most derived Java onManifest of this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onManifest.(Lcom/google/android/exoplayer2/offline/FilterableManifest;)Lcom/google/android/exoplayer2/offline/FilterableManifest;", this, __args);
				// TransferLocalRef lets the returned wrapper take ownership of the result's local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_manifest);
				// Prevents the manifest wrapper from being collected while its handle is still in
				// use.
				global::System.GC.KeepAlive (manifest);
			}
		}
	}

	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerPlugin$DrmInitDataProvider", DoNotGenerateAcw=true)]
	internal class DrmInitDataProviderInvoker : global::Com.Solralor.Android.Player.IPlayerPlugin.DrmInitDataProvider {

		/// <summary>
		/// Passes the handle and its ownership mode straight to the base constructor.
		/// </summary>
		public DrmInitDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate lookup table for the same Java class, tied to the invoker type so member
		/// resolution reports this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerPlugin$DrmInitDataProvider", typeof (DrmInitDataProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
	}
}
