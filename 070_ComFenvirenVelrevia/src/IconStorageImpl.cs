/*
 * Wraps the Java IconStorageImpl, which implements the IIconStorage contract. Callers can ask
 * whether an icon is cached under a string key, and fetch that icon as an Android Drawable. Both
 * calls copy the key into a JNI string and pass it in a one-slot argument block. They then invoke
 * the Java method by name and signature, and release the string in a finally block.
 * InterfaceConsts repeats the interface's SizeOriginal constant and Companion field so they can be
 * reached through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='IconStorageImpl']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/IconStorageImpl", DoNotGenerateAcw = true)]
	public sealed partial class IconStorageImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Mediacontroller.IIconStorage {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/IconStorageImpl", typeof (IconStorageImpl));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal IconStorageImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='IconStorageImpl']/method[@name='getCachedIcon' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCachedIcon", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable GetCachedIcon (string key)
		{
			// The key is copied into a JNI local string reference that this method owns and must
			// delete.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Invoked as an abstract-method call, so the method is found by its Java signature
				// on this object's actual Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCachedIcon.(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", this, __args);
				// GetObject wraps the returned local reference as a Drawable peer and takes
				// ownership of it. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the Java call returns or throws, so the key's string reference is
				// released in both cases.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia']/class[@name='IconStorageImpl']/method[@name='hasInCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasInCache", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasInCache (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The Java boolean is returned as is. Nothing is wrapped, so only the key
				// reference needs releasing.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasInCache.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		public static partial class InterfaceConsts {

			/// <summary>
			/// Equals int.MinValue (-2147483648), the same value as IconStorage.SizeOriginal and
			/// IconStorageCompanion.SizeOriginal.
			/// </summary>
			[Register ("SIZE_ORIGINAL")]
			public const int SizeOriginal = (int) -2147483648;

			[Register ("Companion")]
			public static global::Com.Fenviren.Velrevia.Mediacontroller.IconStorageCompanion Companion {
				// Each access reads the static Companion field afresh through IconStorageImpl's
				// own class descriptor, using the IconStorage$Companion type signature. It then
				// wraps the returned reference.
				get { return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.IconStorageCompanion> (IconStorageImpl._members.StaticFields.GetObjectValue ("Companion.Lcom/fenviren/velrevia/mediacontroller/IconStorage$Companion;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
		}

	}
}
