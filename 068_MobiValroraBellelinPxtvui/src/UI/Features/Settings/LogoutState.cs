/*
 * Exposes a two-constant Java enum to managed code by reading its static fields and calling its
 * static valueOf and values methods through JNI. Every member goes through the shared _members
 * table, which caches field and method ids keyed by name plus type descriptor. No other state is
 * kept, and each call wraps the local reference that Java returns.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState", DoNotGenerateAcw = true)]
	public sealed class LogoutState : Java.Lang.Enum
	{
		/// <summary>
		/// Each read fetches the static field and maps it to a managed peer; TransferLocalRef hands
		/// ownership of the local reference to GetObject, so the reference is released once it is
		/// wrapped.
		/// </summary>
		[Register ("FAILURE")]
		public static LogoutState Failure { 
			get {
				const string __id = "FAILURE.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
				unsafe {
					var __o = _members.StaticFields.GetObjectValue (__id);
					var __rm = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState>(__o.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}
		}
		
		[Register ("SUCCESS")]
		public static LogoutState Success { 
			get {
				// The id must match the Java field name and type descriptor exactly, or the lookup
				// fails at run time rather than at build time.
				const string __id = "SUCCESS.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
				unsafe {
					var __o = _members.StaticFields.GetObjectValue (__id);
					var __rm = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState>(__o.Handle, JniHandleOwnership.TransferLocalRef);
					return __rm;
				}
			}
		}

		/// <summary>
		/// Ties the Java class name to this type; the static accessors and the threshold overrides
		/// below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState", typeof (LogoutState));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps a Java object that already exists, with transfer deciding whether this wrapper
		/// takes over the reference.
		/// </summary>
		internal LogoutState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Converts name to a new Java string, passes it as the only JNI argument and wraps the
		/// constant that is returned; a Java enum's valueOf throws for a name that matches no
		/// constant.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so the temporary string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Converts the returned Java array into a managed array of wrappers and takes ownership of
		/// the array's local reference.
		/// </summary>
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState));
		}
	}
}
