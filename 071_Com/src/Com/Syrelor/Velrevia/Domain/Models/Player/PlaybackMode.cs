/*
 * Wraps the Java enum PlaybackMode, with its constants LOCAL and REMOTE, so C# code can use it
 * through JNI. Every member goes through the shared static _members table, which binds the Java
 * class name to this managed type. The constant getters read Java static fields, while Entries,
 * ValueOf and Values call the enum's static Java methods. Each JNI result comes back as a local
 * reference that GetObject or GetArray takes over, so callers release nothing. No call order is
 * required, and nothing is cached, so each access crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/player/PlaybackMode", DoNotGenerateAcw=true)]
	public sealed class PlaybackMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']/field[@name='LOCAL']"
		[Register ("LOCAL")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode Local {
			// Finds the static field by its name plus its JNI type signature, then wraps the
			// returned local reference as a PlaybackMode; TransferLocalRef hands that reference to
			// the wrapper so it is freed after wrapping.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode> (_members.StaticFields.GetObjectValue ("LOCAL.Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']/field[@name='REMOTE']"
		[Register ("REMOTE")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode Remote {
			// Same lookup as Local with the REMOTE field name; a mismatch in the signature string
			// only shows at run time, when JNI cannot find the field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode> (_members.StaticFields.GetObjectValue ("REMOTE.Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so inherited JNI machinery
		/// looks members up on PlaybackMode.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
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
		/// Wraps an existing Java object, with transfer saying what happens to the given reference;
		/// runtime lookups such as GetObject construct peers through this (IntPtr,
		/// JniHandleOwnership) shape.
		/// </summary>
		internal PlaybackMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				// Calls the static getEntries with no arguments and wraps the result as Kotlin's
				// EnumEntries, a read-only list of the constants.
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;";
			// Copies the C# string into a new Java string whose local reference this method owns,
			// which is why the finally block exists.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's valueOf matches the exact constant name, so "LOCAL" yields Local, while
				// "local" or any other text raises a Java exception rather than returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether valueOf returns or throws, so the string reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;", "")]
		public static unsafe PlaybackMode[] Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/player/PlaybackMode;";
			// values() builds a fresh Java array of the constants in declaration order; GetArray
			// copies it into a PlaybackMode[] and takes over the reference, so with two constants
			// the result has length 2.
			return (PlaybackMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (PlaybackMode));
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type for every field read, method call and
		/// class handle above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/player/PlaybackMode", typeof (PlaybackMode));
	}
}
