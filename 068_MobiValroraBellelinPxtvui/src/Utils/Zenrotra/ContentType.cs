/*
 * Wraps a Java enum with five constants (Airing, Channel, None, Recording, Vod) and its value,
 * valueOf and values methods, and also implements IValueEnum by returning value's string as a Java
 * object. Each constant property reads the Java static field again on every access and wraps what
 * it gets, so nothing is cached in this class. ValueOf maps a name to a constant, and Values
 * returns all constants as a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType", DoNotGenerateAcw=true)]
	public sealed class ContentType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType", typeof (ContentType));

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='AIRING']"
		[Register ("AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Airing {
			get {
				// GetObjectValue returns a new local reference to the static field;
				// TransferLocalRef lets GetObject release it, and GetObject may return an existing
				// wrapper for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("AIRING.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='CHANNEL']"
		[Register ("CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Channel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("CHANNEL.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType None {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='RECORDING']"
		[Register ("RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Recording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("RECORDING.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='VOD']"
		[Register ("VOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Vod {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime uses this constructor; enum constants come only from the Java class.
		/// </summary>
		internal ContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string? Value ()
		{
			// value is called through InvokeAbstractObjectMethod, which always dispatches
			// virtually on the Java object; the returned Java string is copied, its reference is
			// released, and a null result becomes null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType? ValueOf (string? name)
		{
			// Java enum valueOf matches names exactly, so "VOD" yields Vod while "vod" or an
			// unknown name raises IllegalArgumentException from Java, and a null name raises
			// NullPointerException; the name's local reference is freed in either case.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType? []? Values ()
		{
			// GetArray builds a managed array of ContentType wrappers from the returned Java array
			// and releases the array reference; elements follow the Java enum's declaration order,
			// which need not match the order of the properties above.
			return (ContentType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType));
		}
		/// <summary>
		/// Explicit IValueEnum implementation: the null-conditional keeps a null result from Value
		/// from throwing, and a non-null string is turned into a Java string object by the
		/// conversion that the cast invokes.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
		{
			return (Java.Lang.Object) Value ()?.ToString ();
		}
	}
}
