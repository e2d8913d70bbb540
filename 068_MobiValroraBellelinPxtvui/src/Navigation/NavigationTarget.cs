/*
 * Exposes the constants of the Java enum NavigationTarget to managed code as static properties,
 * plus its valueOf and values lookups as static methods. Each constant property reads the matching
 * static field from the Java class by name and JNI type signature on every access, then wraps the
 * returned reference with GetObject. All lookups go through the _members table declared at the end
 * of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Navigation {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget", DoNotGenerateAcw=true)]
	public sealed partial class NavigationTarget : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("PLAYER_AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget PlayerAiring {
			get {
				const string __id = "PLAYER_AIRING.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				// Nothing is cached: every get does a fresh JNI static field read and wraps the
				// local reference it returns, and other constants repeat this pattern with their
				// own field name.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PLAYER_CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget PlayerChannel {
			get {
				const string __id = "PLAYER_CHANNEL.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PLAYER_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget PlayerRecording {
			get {
				const string __id = "PLAYER_RECORDING.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PLAYER_VOD_EPISODE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget PlayerVodEpisode {
			get {
				const string __id = "PLAYER_VOD_EPISODE.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PLAYER_VOD_MOVIE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget PlayerVodMovie {
			get {
				const string __id = "PLAYER_VOD_MOVIE.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget Unknown {
			get {
				const string __id = "UNKNOWN.Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Gives the JNI handle of the bound Java enum class held by _members.
		/// </summary>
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
		/// Used to wrap Java objects that already exist, such as the constants read from static
		/// fields or returned by valueOf and values.
		/// </summary>
		internal NavigationTarget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationTarget']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget ValueOf (string? p0)
		{
			// The name goes to Java as a local string reference that the finally block deletes;
			// Java's enum valueOf matches the exact constant name, so PlayerAiring is found with
			// "PLAYER_AIRING", and a name with no matching constant makes Java throw rather than
			// return a value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call, so no instance handle is involved; only the name argument is
				// sent.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationTarget']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray converts the Java array into a managed NavigationTarget[] and
				// releases the local array reference; Java's values lists the constants in their
				// declaration order.
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget));
			} finally {
			}
		}

		/// <summary>
		/// As a static readonly field it is initialized before any static member of the class runs,
		/// so the constant properties above can use it even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/navigation/NavigationTarget", typeof (NavigationTarget));

	}
}
