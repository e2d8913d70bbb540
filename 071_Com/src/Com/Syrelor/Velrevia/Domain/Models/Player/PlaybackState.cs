/*
 * Exposes the Java enum PlaybackState, with its constants PAUSED and PLAYING, to C# over JNI. All
 * access runs through one static _members table, which links the Java class path to this managed
 * type. The two constant properties read Java static fields by name and signature, and Entries,
 * ValueOf and Values invoke the enum's static Java methods. Every returned local reference is
 * given to a managed wrapper or array with TransferLocalRef, so none leaks to callers. The members
 * can be called in any order, and every call goes back to Java because no results are stored.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/player/PlaybackState", DoNotGenerateAcw=true)]
	public sealed class PlaybackState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState Paused {
			get {
				// Reads the PAUSED static field, whose id string joins the field name with its JNI
				// type descriptor, and turns the local reference into a PlaybackState wrapper that
				// then owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState> (_members.StaticFields.GetObjectValue ("PAUSED.Lcom/syrelor/velrevia/domain/models/player/PlaybackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']/field[@name='PLAYING']"
		[Register ("PLAYING")]
		public static global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState Playing {
			get {
				// Identical to Paused except for the PLAYING field name; a wrong descriptor here
				// would only fail when the getter first runs.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState> (_members.StaticFields.GetObjectValue ("PLAYING.Lcom/syrelor/velrevia/domain/models/player/PlaybackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Replaces the inherited class_ref with the JNI handle of the PlaybackState class
				// held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base object machinery this class's member table, so inherited JNI calls
			// resolve against PlaybackState.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this reports the Java class and the managed type that this
			// wrapper represents.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a wrapper around an already existing Java reference; GetObject and similar
		/// runtime lookups create peers through this constructor shape.
		/// </summary>
		internal PlaybackState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

				// Static, no-argument call to getEntries; the result is exposed as Kotlin's
				// EnumEntries, a read-only list of all constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/player/PlaybackState;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/player/PlaybackState;";
			// Creates a Java copy of value whose local reference stays with this method until the
			// finally block deletes it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Room for the single JNI argument, taken from the stack instead of the managed
				// heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// valueOf needs the constant name spelled exactly, so "PAUSED" gives Paused, and
				// "Paused" or unknown text ends in a Java exception, not null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the string reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.player']/class[@name='PlaybackState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/syrelor/velrevia/domain/models/player/PlaybackState;", "")]
		public static unsafe PlaybackState[] Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/domain/models/player/PlaybackState;";
			// Each values() call gets a new Java array in declaration order, here PAUSED then
			// PLAYING; GetArray copies it into a PlaybackState[] of length 2 and releases the Java
			// reference.
			return (PlaybackState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (PlaybackState));
		}

		/// <summary>
		/// The single member table that every getter, method and handle in this class goes through,
		/// keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/player/PlaybackState", typeof (PlaybackState));
	}
}
