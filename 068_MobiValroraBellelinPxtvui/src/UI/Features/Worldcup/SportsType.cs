/*
 * Exposes a Java enum with two constants, `MATCHES` and `VIDEOS`, to C#. Each constant is read
 * from its Java static field on every access, and `TitleId`, `ValueOf` and `Values` call straight
 * into Java through the shared `_members` table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType", DoNotGenerateAcw=true)]
	public sealed class SportsType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']/field[@name='MATCHES']"
		[Register ("MATCHES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType Matches {
			get {
				// Reads the static field on each access and takes ownership of the returned local
				// reference. No managed copy of the constant is kept here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType> (_members.StaticFields.GetObjectValue ("MATCHES.Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']/field[@name='VIDEOS']"
		[Register ("VIDEOS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType Videos {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType> (_members.StaticFields.GetObjectValue ("VIDEOS.Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal because instances come only from wrapping existing Java enum constants.
		/// </summary>
		internal SportsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java enum class by name. Both the static field reads and the method calls
		/// in this class go through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType", typeof (SportsType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']/method[@name='getTitleId' and count(parameter)=0]"
		public unsafe int TitleId {
			[Register ("getTitleId", "()I", "GetGetTitleIdHandler")]
			get {
				const string __id = "getTitleId.()I";
				try {
					// Invoked as abstract, so Java runs the `getTitleId` of whichever constant
					// this wrapper refers to.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType ValueOf (string name)
		{
			// The name is copied into a new Java string. Its local reference is deleted in the
			// `finally` block, so it is released even when Java's `valueOf` throws for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned constant's local reference is owned by the wrapper
				// (`TransferLocalRef`).
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's `values()` returns a fresh array on each call. `GetArray` copies its
				// elements into a managed `SportsType[]` and takes ownership of the Java array
				// reference.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsType));
			} finally {
			}
		}

	}
}
