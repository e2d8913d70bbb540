/*
 * Binds a Java enum with the two constants OVERLAY and SETTINGS for use from C#. The constant
 * getters read the Java static fields on every access and wrap them. ValueOf, Values and Entries
 * pass through to the Java class's static methods using the shared _members table. No constant
 * carries extra data, so the class offers identity, lookup by name and enumeration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LineNumberSelectionSource']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource", DoNotGenerateAcw=true)]
	public sealed class LineNumberSelectionSource : global::Java.Lang.Enum {

		/// <summary>
		///   <para>Enum constant for <c>Overlay</c>.</para>
		/// </summary>
		/// <java-name>
		/// OVERLAY
		/// </java-name>
		[Register ("OVERLAY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource Overlay {
			get {
				// Reads the OVERLAY static field through its name-and-signature key and wraps the
				// returned local reference, which GetObject then takes ownership of.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource> (_members.StaticFields.GetObjectValue ("OVERLAY.Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Settings</c>.</para>
		/// </summary>
		/// <java-name>
		/// SETTINGS
		/// </java-name>
		[Register ("SETTINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource Settings {
			get {
				// Like Overlay, this getter does a fresh JNI read on each call, so keep the value
				// in a local if it is compared repeatedly.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource> (_members.StaticFields.GetObjectValue ("SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands out the JNI class handle owned by _members, and callers must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All instances share the one static member table, so method and field IDs are
			// resolved once for the type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members come from _members and pair the Java class with this managed
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name here must match the Java enum exactly, because every key used in this
		/// class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource", typeof (LineNumberSelectionSource));

		/// <summary>
		/// Used when the runtime wraps a Java object of this enum. The transfer argument says
		/// whether the wrapper owns the handle.
		/// </summary>
		internal LineNumberSelectionSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LineNumberSelectionSource']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LineNumberSelectionSource']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the Kotlin EnumEntries list returned by getEntries, and the trailing !
				// only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LineNumberSelectionSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;";
			// The name becomes a Java string local reference that is freed in finally, even when
			// valueOf throws. Matching is exact and case-sensitive, so "OVERLAY" returns Overlay
			// while "Overlay" throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LineNumberSelectionSource']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/LineNumberSelectionSource;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a new managed array, here two elements in Java declaration order, built
			// again on every call.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LineNumberSelectionSource));
		}

	}
}
