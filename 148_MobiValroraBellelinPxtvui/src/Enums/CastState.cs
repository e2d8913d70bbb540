/*
 * Exposes a Java enum of cast connection states to C# as a sealed managed peer of Java.Lang.Enum,
 * so C# reads the same Java constant objects that Java code uses. Every member goes through the
 * one shared _members table. The constant properties read static Java fields, and ValueOf and
 * Values call the enum's static Java methods. Each returned handle is then wrapped by
 * Java.Lang.Object.GetObject, which takes over the JNI local reference. Nothing is cached on the
 * managed side, so every access makes a fresh JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/CastState", DoNotGenerateAcw=true)]
	public sealed class CastState : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/field[@name='CONNECTED']"
		[Register ("CONNECTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState Connected {
			// The getter reads the static Java field on every access, with no managed cache. The
			// id pairs the field name with its JNI type signature so that _members can resolve the
			// field. TransferLocalRef hands the returned local reference to the wrapper, which
			// releases it.
			get {
				const string __id = "CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/field[@name='CONNECTING']"
		[Register ("CONNECTING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState Connecting {
			// This is the same lookup as Connected; only the field name inside the id differs, and
			// that string alone decides which Java field is read.
			get {
				const string __id = "CONNECTING.Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/field[@name='NOT_CONNECTED']"
		[Register ("NOT_CONNECTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState NotConnected {
			get {
				const string __id = "NOT_CONNECTED.Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/field[@name='NO_DEVICES']"
		[Register ("NO_DEVICES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState NoDevices {
			get {
				const string __id = "NO_DEVICES.Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// This is the shared JNI member table for the whole class. It binds the Java class path to
		/// this managed type and resolves field and method ids from the __id strings, so the path
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/CastState", typeof (CastState));
		
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle, taken from the
		/// same _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Used when an existing Java object is wrapped. Because it is internal, C# callers get
		/// instances only through the static properties, ValueOf or Values.
		/// </summary>
		internal CastState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/CastState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
			// The name becomes a JNI local string reference, which the finally block deletes even
			// if the Java call throws. Example: ValueOf("CONNECTED") passes that string to the
			// static valueOf and wraps the same Java constant that Connected returns. A name with
			// no matching constant makes Java's enum valueOf throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='CastState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/CastState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/CastState;";
			// Calls the static Java values() and converts the returned Java array into a managed
			// CastState array. The four constants exposed above are among its elements.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState));
		}
		
	}
}
