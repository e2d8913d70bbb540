/*
 * Exposes the Java enum coil/decode/ExifOrientationPolicy to C# through JNI. The static properties
 * RespectPerformance, Ignore and RespectAll, ValueOf and Values all go through the one shared
 * _members table, which resolves the Java class and looks up fields and methods by name plus JNI
 * type signature. Each result comes back as a JNI local reference, and the managed wrapper is
 * obtained with TransferLocalRef so that reference is released once wrapped. No call order is
 * required; every member works on its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Decode {
	[Register ("coil/decode/ExifOrientationPolicy", DoNotGenerateAcw=true)]
	public sealed class ExifOrientationPolicy : Java.Lang.Enum {
		/// <summary>
		/// Used by the runtime to wrap an existing Java enum instance; transfer says how the
		/// incoming handle's ownership is taken over.
		/// </summary>
		internal ExifOrientationPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("RESPECT_PERFORMANCE")]
		public static global::Coil.Decode.ExifOrientationPolicy RespectPerformance {
			get {
				// The Java static field is read again on every get, and its local reference is
				// handed to the wrapper lookup, which takes ownership of it.
				return Java.Lang.Object.GetObject<global::Coil.Decode.ExifOrientationPolicy> (_members.StaticFields.GetObjectValue ("RESPECT_PERFORMANCE.Lcoil/decode/ExifOrientationPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IGNORE")]
		public static global::Coil.Decode.ExifOrientationPolicy Ignore {
			get {
				return Java.Lang.Object.GetObject<global::Coil.Decode.ExifOrientationPolicy> (_members.StaticFields.GetObjectValue ("IGNORE.Lcoil/decode/ExifOrientationPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RESPECT_ALL")]
		public static global::Coil.Decode.ExifOrientationPolicy RespectAll {
			get {
				return Java.Lang.Object.GetObject<global::Coil.Decode.ExifOrientationPolicy> (_members.StaticFields.GetObjectValue ("RESPECT_ALL.Lcoil/decode/ExifOrientationPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.decode']/class[@name='ExifOrientationPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcoil/decode/ExifOrientationPolicy;", "")]
		public static unsafe global::Coil.Decode.ExifOrientationPolicy ValueOf (string value)
		{
			// The managed string becomes a Java string local reference, which has to be released
			// by hand.
			IntPtr native_value = JNIEnv.NewString (value);
			// One-slot argument buffer on the stack, matching the single String parameter in the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcoil/decode/ExifOrientationPolicy;", __args);
				return Java.Lang.Object.GetObject<global::Coil.Decode.ExifOrientationPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so the Java string's local reference is deleted even when the
				// static call throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.decode']/class[@name='ExifOrientationPolicy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcoil/decode/ExifOrientationPolicy;", "")]
		public static unsafe global::Coil.Decode.ExifOrientationPolicy[] Values ()
		{
			// The Java array reference is converted to a managed array whose elements are typed as
			// this class, and TransferLocalRef releases the array reference afterwards.
			return (global::Coil.Decode.ExifOrientationPolicy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcoil/decode/ExifOrientationPolicy;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Coil.Decode.ExifOrientationPolicy));
		}

		/// <summary>
		/// Field keys use the form NAME.descriptor and method keys use name.signature, both
		/// resolved against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/decode/ExifOrientationPolicy", typeof (ExifOrientationPolicy));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		internal static IntPtr class_ref {
			get {
				// The same class handle is also returned by ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass so the base type knows which managed type matches the Java
			// class.
			get { return _members.ManagedPeerType; }
		}
	}
}
