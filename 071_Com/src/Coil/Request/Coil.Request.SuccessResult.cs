/*
 * Lets managed code build, read and copy a Java coil/request/SuccessResult. Every member goes
 * through the static _members table, which binds this type to that Java class and looks up each
 * method by the signature string passed with the call. The constructor and Copy work the same way.
 * They make a Java string for the one string argument and pack each wrapper's handle into a
 * stack-allocated argument array. After the Java call, the finally block frees that string and
 * keeps the wrapper arguments reachable. The getters take the local reference each Java getter
 * returns and wrap or convert it into a managed value.
 */
using System;
using Android.Runtime;

namespace Coil.Request {

	/// <summary>
	///  <para>Contains all metadata about a successful image request.</para>
	/// </summary>
	/// <java-name>coil/request/SuccessResult</java-name>
	[global::Android.Runtime.Register ("coil/request/SuccessResult", DoNotGenerateAcw=true)]
	public sealed partial class SuccessResult : global::Coil.Request.ImageResult {
		/// <summary>
		/// Shared by all members below; it resolves the Java class and caches method IDs keyed by
		/// the "name.signature" strings each call passes.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/request/SuccessResult", typeof (SuccessResult));

		/// <summary>
		/// Declared with new so that it hides the class_ref of ImageResult; it yields this
		/// subclass's own Java class handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning this class's table, not the parent's, makes the base Java.Lang.Object helpers
		/// resolve calls against coil/request/SuccessResult.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base peer code which Java class and managed
		/// type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// states whether this peer takes over javaReference or leaves it with the caller.
		/// </summary>
		internal SuccessResult (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/constructor[@name='SuccessResult' and count(parameter)=7 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.DataSource'] and parameter[4][@type='coil.memory.MemoryCache.Key'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/decode/DataSource;Lcoil/memory/MemoryCache$Key;Ljava/lang/String;ZZ)V", "")]
		public unsafe SuccessResult (global::Android.Graphics.Drawables.Drawable? drawable, global::Coil.Request.ImageRequest? request, global::Coil.Decode.DataSource? dataSource, global::Coil.Memory.IMemoryCache.Key? memoryCacheKey, string? diskCacheKey, bool isSampled, bool isPlaceholderCached) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, for example
			// when it is being activated over an existing instance. Running the rest would create
			// a second Java object, so it returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The other reference arguments are already Java objects. The string must become a new
			// Java string, and its local reference is released in the finally block.
			IntPtr native_diskCacheKey = global::Android.Runtime.JNIEnv.NewString (diskCacheKey);
			try {
				// Seven slots, one per parameter, in the order the JNI signature lists them:
				// Drawable, ImageRequest, DataSource, MemoryCache$Key, String, boolean, boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				// A null wrapper is passed as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's JNI handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((memoryCacheKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCacheKey).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_diskCacheKey);
				// The two bools fill the trailing ZZ slots of the signature.
				__args [5] = new global::Java.Interop.JniArgumentValue (isSampled);
				__args [6] = new global::Java.Interop.JniArgumentValue (isPlaceholderCached);
				// Creation runs in two steps. StartCreateInstance yields the new Java object, and
				// SetHandle binds this peer to it, taking over the local reference.
				// FinishCreateInstance then completes construction with the same arguments. The
				// binding has to come between the two steps because the finish step works on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/decode/DataSource;Lcoil/memory/MemoryCache$Key;Ljava/lang/String;ZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/decode/DataSource;Lcoil/memory/MemoryCache$Key;Ljava/lang/String;ZZ)V", this, __args);
			} finally {
				// Released only after both creation steps, since Java reads the string during
				// construction.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_diskCacheKey);
				// These calls keep the four wrappers reachable until the Java call has finished.
				// Without them a wrapper could be collected, and its handle released, while Java
				// still uses it.
				GC.KeepAlive (drawable);
				GC.KeepAlive (request);
				GC.KeepAlive (dataSource);
				GC.KeepAlive (memoryCacheKey);
			}
		}

		/// <summary>
		///  <para>The <see cref="T:Coil.Decode.DataSource" /> of the result drawable.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getDataSource' and count(parameter)=0]"
		public unsafe global::Coil.Decode.DataSource? DataSource {
			// The getter calls getDataSource on this object and wraps the returned local reference
			// as a DataSource, taking ownership of that reference.
			[global::Android.Runtime.Register ("getDataSource", "()Lcoil/decode/DataSource;", "")]
			get {
				const string __id = "getDataSource.()Lcoil/decode/DataSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Decode.DataSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getDiskCacheKey' and count(parameter)=0]"
		public unsafe string? DiskCacheKey {
			[global::Android.Runtime.Register ("getDiskCacheKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDiskCacheKey.()Ljava/lang/String;";
				// GetString turns the returned java.lang.String into a managed string and releases
				// the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getDrawable</java-name>
		public override unsafe global::Android.Graphics.Drawables.Drawable? Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				// Drawable and Request override members of ImageResult, so they go through the
				// abstract-method invoke path rather than the nonvirtual one the other getters
				// use.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='isPlaceholderCached' and count(parameter)=0]"
		public unsafe bool IsPlaceholderCached {
			[global::Android.Runtime.Register ("isPlaceholderCached", "()Z", "")]
			get {
				const string __id = "isPlaceholderCached.()Z";
				// A boolean comes back as a value, so there is no reference to wrap or release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='isSampled' and count(parameter)=0]"
		public unsafe bool IsSampled {
			[global::Android.Runtime.Register ("isSampled", "()Z", "")]
			get {
				const string __id = "isSampled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		///  <para>The <see cref="T:Coil.Memory.MemoryCache.Key" /> that corresponds to the drawable after it has transformed.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getMemoryCacheKey' and count(parameter)=0]"
		public unsafe global::Coil.Memory.IMemoryCache.Key? MemoryCacheKey {
			[global::Android.Runtime.Register ("getMemoryCacheKey", "()Lcoil/memory/MemoryCache$Key;", "")]
			get {
				const string __id = "getMemoryCacheKey.()Lcoil/memory/MemoryCache$Key;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Memory.IMemoryCache.Key> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getRequest</java-name>
		public override unsafe global::Coil.Request.ImageRequest? Request {
			[global::Android.Runtime.Register ("getRequest", "()Lcoil/request/ImageRequest;", "")]
			get {
				const string __id = "getRequest.()Lcoil/request/ImageRequest;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>copy</java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.decode.DataSource'] and parameter[4][@type='coil.memory.MemoryCache.Key'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/decode/DataSource;Lcoil/memory/MemoryCache$Key;Ljava/lang/String;ZZ)Lcoil/request/SuccessResult;", "")]
		public unsafe global::Coil.Request.SuccessResult? Copy (global::Android.Graphics.Drawables.Drawable? drawable, global::Coil.Request.ImageRequest? request, global::Coil.Decode.DataSource? dataSource, global::Coil.Memory.IMemoryCache.Key? memoryCacheKey, string? diskCacheKey, bool isSampled, bool isPlaceholderCached)
		{
			// Copy passes all seven values to the Java copy method as given, and no argument is
			// filled in from this instance. To change one value, pass the rest from this object's
			// getters. For example, r.Copy(r.Drawable, r.Request, r.DataSource, r.MemoryCacheKey,
			// r.DiskCacheKey, true, r.IsPlaceholderCached) differs from r only in IsSampled.
			IntPtr native_diskCacheKey = global::Android.Runtime.JNIEnv.NewString (diskCacheKey);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((memoryCacheKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCacheKey).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_diskCacheKey);
				__args [5] = new global::Java.Interop.JniArgumentValue (isSampled);
				__args [6] = new global::Java.Interop.JniArgumentValue (isPlaceholderCached);
				const string __id = "copy.(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/decode/DataSource;Lcoil/memory/MemoryCache$Key;Ljava/lang/String;ZZ)Lcoil/request/SuccessResult;";
				// This is an instance call, so this object's own handle is the receiver and __args
				// holds only the seven parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a separate SuccessResult wrapper built from the returned
				// reference; the object Copy was called on is left unchanged.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.SuccessResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_diskCacheKey);
				GC.KeepAlive (drawable);
				GC.KeepAlive (request);
				GC.KeepAlive (dataSource);
				GC.KeepAlive (memoryCacheKey);
			}
		}

	}
}
