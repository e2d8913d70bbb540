/*
 * Exposes a Java enum to C# as a managed peer class. Every constant getter, the constructor and
 * both static methods reach the Java class through the shared _members table, which looks members
 * up by "name.signature" strings that must match the Java class exactly. Each constant getter
 * reads the Java static field anew and wraps the returned handle in a managed object. ValueOf and
 * Values call the Java enum's own static valueOf and values methods, so name matching and element
 * order are decided on the Java side.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	/// <java-name>mobi/valrora/bellelin/pxtvui/enums/PlayerDataType</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/PlayerDataType", DoNotGenerateAcw=true)]
	public sealed partial class PlayerDataType : global::Java.Lang.Enum {


		/// <summary>
		/// Reading the static field yields a local JNI reference, and TransferLocalRef hands
		/// ownership of it to GetObject, so the getter has nothing to release itself. Each constant
		/// property below follows the same pattern and differs only in the field name.
		/// </summary>
		[global::Android.Runtime.Register ("AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Airing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("AIRING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAST")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Cast {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Channel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERACTIVE_AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType InteractiveAiring {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("INTERACTIVE_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERACTIVE_CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType InteractiveChannel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("INTERACTIVE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERACTIVE_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType InteractiveRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("INTERACTIVE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Recording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VODEPISODE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Vodepisode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("VODEPISODE.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VODMOVIE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Vodmovie {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.StaticFields.GetObjectValue ("VODMOVIE.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read from the same _members table that resolves the field
		/// and method ids.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was created with, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership mode instead of creating a
		/// Java object. Because it is internal, outside code gets instances only from the getters,
		/// ValueOf or Values.
		/// </summary>
		internal PlayerDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType ValueOf (string name)
		{
			// The name is copied into a new Java string whose local reference this method owns.
			// The finally block deletes that reference even when the Java valueOf call throws, for
			// example for a name that matches no constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One stack slot holds the single string argument. The returned reference then
				// goes to GetObject with TransferLocalRef, as in the constant getters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
			// The id names the static values method and its array-returning signature, and a null
			// argument list matches its zero parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes ownership of the local array reference and builds a new managed array
			// of PlayerDataType peers on each call.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType));
		}

		/// <summary>
		/// Ties the JNI class name to this managed type, and every id string above is resolved
		/// through it. A renamed Java class or changed signature must be mirrored in these strings.
		/// Although it is declared last, the static initializer runs before any member reads it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/PlayerDataType", typeof (PlayerDataType));
	}
}
