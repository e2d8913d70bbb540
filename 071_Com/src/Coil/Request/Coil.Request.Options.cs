/*
 * Gives managed code read-only access to the settings held by a Java coil/request/Options object.
 * Each property calls its Java getter through JNI on every read and caches nothing, so a value
 * used repeatedly is best kept in a local. Boolean getters return the JNI result directly. Object
 * getters wrap the returned local reference, and the disk cache key is copied into a managed
 * string. Managed code cannot construct an instance and only wraps ones the runtime hands over.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Coil.Request {
	[global::Android.Runtime.Register ("coil/request/Options", DoNotGenerateAcw=true)]
	public sealed class Options : global::Java.Lang.Object {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every getter resolves its Java method through this table by name and signature, so
		/// renaming the Java class breaks all of them.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("coil/request/Options", typeof (Options));

		/// <summary>
		/// The empty third argument registers no Java-to-managed callback, as no managed subclass
		/// can override this getter.
		/// </summary>
		[global::Android.Runtime.Register ("getAllowInexactSize", "()Z", "")]
		public unsafe bool AllowInexactSize {
			get {
				const string __id = "getAllowInexactSize.()Z";
				// Nonvirtual calls fit a sealed wrapper and invoke the Java method directly. The
				// id joins the getter name and its JNI signature, where ()Z means no arguments and
				// a boolean result.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("getAllowRgb565", "()Z", "")]
		public unsafe bool AllowRgb565 {
			get {
				const string __id = "getAllowRgb565.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("getColorSpace", "()Landroid/graphics/ColorSpace;", "")]
		public unsafe global::Android.Graphics.ColorSpace? ColorSpace {
			get {
				const string __id = "getColorSpace.()Landroid/graphics/ColorSpace;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the returned local reference; a
				// null Java value comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorSpace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getConfig", "()Landroid/graphics/Bitmap$Config;", "")]
		public unsafe global::Android.Graphics.Bitmap.Config? Config {
			get {
				const string __id = "getConfig.()Landroid/graphics/Bitmap$Config;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Bitmap.Config is a Java enum, so the result is a wrapped Java object rather than
				// a C# enum value.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context? Context {
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getDiskCacheKey", "()Ljava/lang/String;", "")]
		public unsafe string? DiskCacheKey {
			get {
				const string __id = "getDiskCacheKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Unlike the other object getters, this copies the Java string into a managed
				// string, and the local reference is released because ownership is transferred.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getDiskCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		public unsafe global::Coil.Request.CachePolicy? DiskCachePolicy {
			get {
				const string __id = "getDiskCachePolicy.()Lcoil/request/CachePolicy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The three cache policy getters share one return type, so only their Java getter
				// names tell them apart; each id must stay paired with its own property.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getMemoryCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		public unsafe global::Coil.Request.CachePolicy? MemoryCachePolicy {
			get {
				const string __id = "getMemoryCachePolicy.()Lcoil/request/CachePolicy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getNetworkCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		public unsafe global::Coil.Request.CachePolicy? NetworkCachePolicy {
			get {
				const string __id = "getNetworkCachePolicy.()Lcoil/request/CachePolicy;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getParameters", "()Lcoil/request/Parameters;", "")]
		public unsafe global::Coil.Request.Parameters? Parameters {
			get {
				const string __id = "getParameters.()Lcoil/request/Parameters;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Parameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getPremultipliedAlpha", "()Z", "")]
		public unsafe bool PremultipliedAlpha {
			get {
				const string __id = "getPremultipliedAlpha.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("getScale", "()Lcoil/size/Scale;", "")]
		public unsafe global::Coil.Size.Scale? Scale {
			get {
				const string __id = "getScale.()Lcoil/size/Scale;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Scale and Size live in the coil/size package rather than coil/request, and their
				// JNI signatures must name that package.
				return global::Java.Lang.Object.GetObject<global::Coil.Size.Scale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getSize", "()Lcoil/size/Size;", "")]
		public unsafe global::Coil.Size.Size? Size {
			get {
				const string __id = "getSize.()Lcoil/size/Size;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getTags", "()Lcoil/request/Tags;", "")]
		public unsafe global::Coil.Request.Tags? Tags {
			get {
				const string __id = "getTags.()Lcoil/request/Tags;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Tags> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
