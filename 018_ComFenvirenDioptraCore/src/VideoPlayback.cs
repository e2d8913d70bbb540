/*
 * Exposes the static helpers of the Java VideoPlayback$DefaultImpls class, one per lifecycle step,
 * each acting on a video-playback object passed in. The Java parameter type is generic over
 * SOURCE_TYPE, but the JNI signature uses the erased VideoPlayback type, so any IVideoPlayback
 * wrapper is passed by its handle alone. Each wrapper builds a one-slot argument block and passes
 * a zero handle for null. It then calls the static method by name and signature and keeps the
 * argument alive through the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VideoPlayback$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class VideoPlaybackDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Binding for the nested Java class; every static call below is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VideoPlayback$DefaultImpls", typeof (VideoPlaybackDefaultImpls));

		/// <summary>
		/// Handle of the DefaultImpls class itself, not of any instance.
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
		/// Internal, so only this assembly can wrap an existing Java reference as this type.
		/// </summary>
		internal VideoPlaybackDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onCreate", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnCreate (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// The signature lists the erased VideoPlayback type, matching the Register attribute;
			// the type parameter survives only in the JavaTypeParameters attribute.
			const string __id = "onCreate.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				// One stack-allocated slot for the single argument, released when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a zero handle, which JNI reads as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// throughout, including when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onDestroy", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnDestroy (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// Key for onDestroy: the name, a dot, then the erased one-argument void signature.
			const string __id = "onDestroy.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java static onDestroy with the packed argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onPause", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnPause (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// Same packing, call and keep-alive steps as OnCreate, for onPause.
			const string __id = "onPause.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onResume", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnResume (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// Same packing, call and keep-alive steps as OnCreate, for onResume.
			const string __id = "onResume.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onStart", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnStart (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// Same packing, call and keep-alive steps as OnCreate, for onStart.
			const string __id = "onStart.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoPlayback.DefaultImpls']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoPlayback&lt;SOURCE_TYPE&gt;']]"
		[global::Android.Runtime.Register ("onStop", "(Lcom/fenviren/dioptra/core/VideoPlayback;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
		public unsafe static void OnStop (global::Com.Fenviren.Dioptra.Core.IVideoPlayback p0)
		{
			// Same packing, call and keep-alive steps as OnCreate, for onStop.
			const string __id = "onStop.(Lcom/fenviren/dioptra/core/VideoPlayback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs after the static call whether it returns or throws.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
