/*
 * Binds a two-constant Java enum of mobile data settings and exposes an int description and an int
 * id for each constant, plus a lookup from an int back to a constant. DescriptionId and Id call
 * the Java getters with virtual dispatch, so each constant's own Java body supplies the value.
 * GetCorrectMobileDataUsageById passes an int to a Java static method and wraps the constant it
 * returns. The constant getters, ValueOf and Values work through the shared _members table like
 * the other enum bindings here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/MobileDataUsage", DoNotGenerateAcw=true)]
	public sealed class MobileDataUsage : global::Java.Lang.Enum {

		/// <summary>
		///   <para>Enum constant for <c>Automatically</c>.</para>
		/// </summary>
		/// <java-name>
		/// AUTOMATICALLY
		/// </java-name>
		[Register ("AUTOMATICALLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage Automatically {
			get {
				// Every access reads the Java static field again and hands its local reference to
				// GetObject to wrap and release.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (_members.StaticFields.GetObjectValue ("AUTOMATICALLY.Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>WifiOnly</c>.</para>
		/// </summary>
		/// <java-name>
		/// WIFI_ONLY
		/// </java-name>
		[Register ("WIFI_ONLY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage WifiOnly {
			get {
				// Same lookup pattern as Automatically, and a misspelt key only fails when this
				// getter is first used.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (_members.StaticFields.GetObjectValue ("WIFI_ONLY.Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The returned JNI class handle belongs to _members and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The shared static table lets all instances reuse IDs that are resolved once.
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
		/// Its first argument must be the Java enum's exact JNI class name, because every key below
		/// is resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/MobileDataUsage", typeof (MobileDataUsage));

		/// <summary>
		/// Called by the runtime to wrap a Java constant, with the transfer argument deciding
		/// ownership of the handle.
		/// </summary>
		internal MobileDataUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='getDescriptionId' and count(parameter)=0]"
		public unsafe int DescriptionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='getDescriptionId' and count(parameter)=0]"
			[Register ("getDescriptionId", "()I", "")]
			get {
				const string __id = "getDescriptionId.()I";
				// InvokeAbstractInt32Method makes a virtual Java call, so a constant that
				// overrides getDescriptionId returns its own value. The int is passed back
				// unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				// Id also uses virtual dispatch and returns the Java int as it is, with no range
				// check on the managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='getCorrectMobileDataUsageById' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCorrectMobileDataUsageById", "(I)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage GetCorrectMobileDataUsageById (int id)
		{
			const string __id = "getCorrectMobileDataUsageById.(I)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
			// The int is passed by value in a stack-allocated argument, so no local reference is
			// created and, unlike ValueOf, nothing needs freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Java method decides what comes back for an id that matches no constant. The !
			// adds no null check, so a null result would reach the caller as null.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
			// The name's Java string is freed in finally even if valueOf throws. "WIFI_ONLY"
			// returns WifiOnly, while "WifiOnly" throws because matching uses the exact Java name.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='MobileDataUsage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/MobileDataUsage;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call builds a new two-element managed array in Java declaration order.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.MobileDataUsage));
		}

	}
}
