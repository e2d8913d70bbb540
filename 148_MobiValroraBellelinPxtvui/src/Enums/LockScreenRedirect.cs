/*
 * Binds a Java enum of lock screen redirect targets and moves its values to and from an Android
 * Intent. AttachTo is an instance call that passes the constant and an Intent to Java. DetachFrom
 * is a static call that takes an Intent and returns a constant of this enum. The constant getters,
 * ValueOf and Values read the Java class through the shared _members table, as the other enum
 * bindings here do.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LockScreenRedirect']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect", DoNotGenerateAcw=true)]
	public sealed class LockScreenRedirect : global::Java.Lang.Enum {

		/// <summary>
		///   <para>Enum constant for <c>None</c>.</para>
		/// </summary>
		/// <java-name>
		/// NONE
		/// </java-name>
		[Register ("NONE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect None {
			get {
				// Each constant getter reads its Java static field again and wraps it, with no
				// managed copy kept.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("NONE.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>ParentalcontrolChangepin</c>.</para>
		/// </summary>
		/// <java-name>
		/// PARENTALCONTROL_CHANGEPIN
		/// </java-name>
		[Register ("PARENTALCONTROL_CHANGEPIN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ParentalcontrolChangepin {
			get {
				// The key joins the Java field name with this enum's JNI type signature, and a
				// typo only fails when the getter runs.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("PARENTALCONTROL_CHANGEPIN.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>ParentalcontrolSettings</c>.</para>
		/// </summary>
		/// <java-name>
		/// PARENTALCONTROL_SETTINGS
		/// </java-name>
		[Register ("PARENTALCONTROL_SETTINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ParentalcontrolSettings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (_members.StaticFields.GetObjectValue ("PARENTALCONTROL_SETTINGS.Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI class handle returned here belongs to _members, and callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static table, so JNI IDs are cached once for the
			// type.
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
		/// Holds the JNI class reference and cached IDs for every lookup key in this class, and is
		/// keyed by the exact Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect", typeof (LockScreenRedirect));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java constant. The transfer argument decides
		/// whether the wrapper owns the handle.
		/// </summary>
		internal LockScreenRedirect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LockScreenRedirect']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("attachTo", "(Landroid/content/Intent;)V", "")]
		public unsafe void AttachTo (global::Android.Content.Intent? intent)
		{
			const string __id = "attachTo.(Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent is passed to Java as a null reference (IntPtr.Zero) instead of
				// being rejected here, so the Java method decides what happens.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so a constant
				// with its own attachTo body runs that body.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// GC.KeepAlive keeps the managed Intent wrapper reachable until the Java call
				// returns, so finalization cannot release its handle while Java still uses it.
				global::System.GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LockScreenRedirect']/method[@name='detachFrom' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("detachFrom", "(Landroid/content/Intent;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect DetachFrom (global::Android.Content.Intent? intent)
		{
			const string __id = "detachFrom.(Landroid/content/Intent;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No constant is needed to call this. The Intent, or a null reference, is all the
				// Java method receives.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only silences the nullable warning. If Java returns null, GetObject passes
				// null back despite the non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Intent wrapper alive across the static call for the same reason as in
				// AttachTo.
				global::System.GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LockScreenRedirect']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
			// The name's local reference is deleted in finally, so it is freed even when the name
			// matches no constant and valueOf throws. "NONE" returns None while "None" throws,
			// because matching is case-sensitive.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='LockScreenRedirect']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/LockScreenRedirect;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a new three-element managed array in Java declaration order on every call.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.LockScreenRedirect));
		}

	}
}
