/*
 * Binds a two-constant Java enum, UNKNOWN and VODCATEGORY, and offers constant access, lookup by
 * name and the values array. Unlike the other enums here it has no Entries property. Every member
 * reads the Java class through the shared _members table built from the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='NavigationType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/NavigationType", DoNotGenerateAcw=true)]
	public sealed class NavigationType : global::Java.Lang.Enum {

		/// <summary>
		///   <para>Enum constant for <c>Unknown</c>.</para>
		/// </summary>
		/// <java-name>
		/// UNKNOWN
		/// </java-name>
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType Unknown {
			get {
				// Reads the static field again on each access and wraps it. GetObject takes over
				// the local reference, and no value is cached.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Vodcategory</c>.</para>
		/// </summary>
		/// <java-name>
		/// VODCATEGORY
		/// </java-name>
		[Register ("VODCATEGORY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType Vodcategory {
			get {
				// The key must match the Java field name and type signature exactly, or the read
				// fails when the getter runs.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (_members.StaticFields.GetObjectValue ("VODCATEGORY.Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle returned here is owned by _members and must not be released by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Instances share this one table, so member IDs are resolved once for the type.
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
		/// Every key in this class is resolved against the JNI class name given here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/NavigationType", typeof (NavigationType));

		/// <summary>
		/// The runtime calls this to wrap a Java constant. Transfer says whether the wrapper owns
		/// the handle.
		/// </summary>
		internal NavigationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='NavigationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;";
			// The local reference for the name is deleted in finally even when valueOf throws.
			// "VODCATEGORY" returns Vodcategory, but "Vodcategory" throws because the Java name
			// must match exactly.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='NavigationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a fresh two-element managed array in Java declaration order each time.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType));
		}

	}
}
