/*
 * Exposes the static helper methods of the Java MediaControls$DefaultImpls class, one per
 * lifecycle step, each taking the media-controls object to act on. Every wrapper packs that
 * object's handle, or a zero handle for null, into a one-slot JNI argument block. It then calls
 * the Java static method by name and signature through _members and keeps the argument alive until
 * the call returns. The class holds no per-instance state; its class handle comes straight from
 * _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/MediaControls$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class MediaControlsDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// All static calls below are resolved through this binding of the nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/MediaControls$DefaultImpls", typeof (MediaControlsDefaultImpls));

		/// <summary>
		/// The new modifier hides the base member; the handle is the DefaultImpls class itself, the
		/// same for every caller.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot construct one; it only wraps an existing
		/// Java reference.
		/// </summary>
		internal MediaControlsDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onCreate", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnCreate (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			// The key joins the Java method name and its JNI signature; _members uses it to find
			// the static method ID.
			const string __id = "onCreate.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				// One stack slot suffices for the single argument and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 passes a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps p0 reachable while its raw handle is in use by the Java call, even if that
				// call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onDestroy", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnDestroy (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			// Same key form as onCreate: the name, a dot, then the signature taking one
			// MediaControls and returning void.
			const string __id = "onDestroy.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onPause", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnPause (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			// Same argument packing and lifetime handling as OnCreate, for onPause.
			const string __id = "onPause.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onResume", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnResume (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			const string __id = "onResume.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java static onResume with the one packed argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onStart", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnStart (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			const string __id = "onStart.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java static onStart with the one packed argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='MediaControls.DefaultImpls']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.MediaControls']]"
		[global::Android.Runtime.Register ("onStop", "(Lcom/fenviren/dioptra/core/MediaControls;)V", "")]
		public unsafe static void OnStop (global::Com.Fenviren.Dioptra.Core.IMediaControls p0)
		{
			const string __id = "onStop.(Lcom/fenviren/dioptra/core/MediaControls;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java static onStop with the one packed argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
