/*
 * Wraps a Java enum with seven exposed constants for player screens. Each constant property reads
 * a Java static field through the shared member table. ValueOf resolves a constant from its exact
 * Java name, which can differ from the C# name: FilterEvents is FILTER_EVENTS in Java. Values
 * returns every constant in a new managed array. Each JNI result passes to a wrapper that owns and
 * releases its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Navigation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/navigation/PlayerScreen", DoNotGenerateAcw=true)]
	public sealed class PlayerScreen : global::Java.Lang.Enum {
		/// <summary>
		/// Exposes the JNI class handle held by the member table, for code that needs the Java
		/// class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Chat {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Chat']"
			[Register ("CHAT")]
			get {
				// Field name, a dot, then this enum's JNI type descriptor; it must match the Java
				// declaration exactly or the lookup fails at runtime.
				const string __id = "CHAT.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				// The static field is read on every access rather than cached here.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, so the caller must
				// not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Events {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Events']"
			[Register ("EVENTS")]
			get {
				// Same lookup keyed by the Java field EVENTS.
				const string __id = "EVENTS.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen FilterEvents {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='FilterEvents']"
			[Register ("FILTER_EVENTS")]
			get {
				// The Java field name has an underscore that the C# property name drops, so any
				// code that builds names by hand must use FILTER_EVENTS.
				const string __id = "FILTER_EVENTS.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Multicam {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Multicam']"
			[Register ("MULTICAM")]
			get {
				// Same lookup keyed by the Java field MULTICAM.
				const string __id = "MULTICAM.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Periods {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Periods']"
			[Register ("PERIODS")]
			get {
				// Same lookup keyed by the Java field PERIODS.
				const string __id = "PERIODS.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Settings {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Settings']"
			[Register ("SETTINGS")]
			get {
				// Same lookup keyed by the Java field SETTINGS.
				const string __id = "SETTINGS.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen Stats {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/field[@name='Stats']"
			[Register ("STATS")]
			get {
				// Same lookup keyed by the Java field STATS, the last of the seven constants
				// exposed here.
				const string __id = "STATS.Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One table per class, keyed by its JNI class name and used by every property and method
		/// above; as a static readonly field it is ready before any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/navigation/PlayerScreen", typeof (PlayerScreen));

		/// <summary>
		/// Gives the base class this enum's member table, so inherited operations resolve against
		/// the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class and managed type this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java constant; because it is internal, outside code
		/// cannot create new constants.
		/// </summary>
		internal PlayerScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen ValueOf (string p0)
		{
			// Turns the name into a Java string local reference, which is deleted in finally even
			// when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
			// Matching uses the exact, case-sensitive Java name. ValueOf("FILTER_EVENTS") returns
			// the same constant as FilterEvents, while ValueOf("FilterEvents") or
			// ValueOf("filter_events") throws IllegalArgumentException from Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result reference was already handed to the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.navigation']/class[@name='PlayerScreen']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/navigation/PlayerScreen;";
			// Calls the Java values method with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a new managed array. Its order follows the Java
			// declaration, not the order of the properties above, so do not rely on an index to
			// pick a constant.
			return (global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Navigation.PlayerScreen));
		}

	}
}
