/*
 * Binds a Java enum of content kinds from the zenrotra utils package, exposing its constants, its
 * string value and the standard enum lookups to managed code. Each static property pulls its
 * constant from the Java class by field name through _members. Value calls the Java value() method
 * on a constant and copies the result into a managed string. The explicit IValueEnum.Value reuses
 * that string, so the interface and the public method report the same text.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType", DoNotGenerateAcw=true)]
	public sealed class ContentType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='AIRING']"
		[Register ("AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Airing {
			get {
				// The key is the field name plus the full JNI descriptor, including the zenrotra
				// segment. The returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("AIRING.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='CHANNEL']"
		[Register ("CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Channel {
			get {
				// This uses the same lookup, keyed on CHANNEL.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("CHANNEL.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType None {
			get {
				// None is an ordinary constant read from Java like the others, so it is an object
				// and not a null value.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='RECORDING']"
		[Register ("RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Recording {
			get {
				// Every key repeats the full class path in its descriptor, so moving the Java
				// class means updating each one.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("RECORDING.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/field[@name='VOD']"
		[Register ("VOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType Vod {
			get {
				// VOD is read the same way as the other constants.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Must agree with the Register path, including the zenrotra package segment, or every
		/// lookup here fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType", typeof (ContentType));

		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members for other bindings that need this
				// Java class.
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is for the runtime only and wraps an existing Java object.
		/// </summary>
		internal ContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// Makes a virtual call to value() on this constant. The Java string is copied into a
			// managed string and its local reference is released, and a null result stays null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType ValueOf (string name)
		{
			// The local reference to this Java string for the name is owned here and freed in the
			// finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matches the exact constant name and is case-sensitive: ValueOf("VOD") resolves,
				// while ValueOf("vod") makes Java throw IllegalArgumentException. It looks up
				// constant names, not the strings Value() returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.zenrotra']/class[@name='ContentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType[] Values ()
		{
			// Each call builds a new Java array and converts it into managed wrappers, so cache
			// the result if it is read often.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/utils/zenrotra/ContentType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra.ContentType));
		}
		
		/// <summary>
		/// This is reachable only through an IValueEnum reference.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value() {
			// The null-conditional operator keeps a null Value() as null. Otherwise the string
			// converts implicitly to a Java.Lang.Object.
			return (global::Java.Lang.Object) Value ()?.ToString ();
		}

	}
}
