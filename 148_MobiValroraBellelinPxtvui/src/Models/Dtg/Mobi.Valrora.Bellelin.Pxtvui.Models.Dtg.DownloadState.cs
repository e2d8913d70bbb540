/*
 * Exposes a Java download-state enum to C# by wrapping its JVM class through JNI. Each static
 * property reads the Java static field of the same name and returns its managed peer, while
 * ValueOf, Values and Entries call the Java static methods and Drawable calls an instance getter.
 * All of them go through the shared _members table, which resolves the Java class, fields and
 * methods by name and signature strings, so those strings must match the Java class exactly.
 * Instances come only from existing Java references and are never built from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadState", DoNotGenerateAcw=true)]
	public sealed class DownloadState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Completed {
			get {
				// GetObjectValue returns a local JNI reference to the constant. TransferLocalRef
				// hands that reference to GetObject, which resolves the managed peer and takes
				// over releasing it, so the caller has nothing to free. Each read of the property
				// makes a fresh JNI field lookup, so code reading it in a tight loop may keep the
				// value in a local.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("COMPLETED.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='DELETED']"
		[Register ("DELETED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Deleted {
			get {
				// The text before the dot names the Java field and the text after it is the
				// field's type descriptor. A mismatch in either half fails only at run time, when
				// the property is first read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("DELETED.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Failed {
			get {
				// Same lookup and ownership pattern as Completed, applied to the FAILED constant.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("FAILED.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='LOADING']"
		[Register ("LOADING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Loading {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("LOADING.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='ONGOING']"
		[Register ("ONGOING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Ongoing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("ONGOING.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='PAUSED']"
		[Register ("PAUSED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Paused {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='QUEUEING']"
		[Register ("QUEUEING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Queueing {
			get {
				// The managed name Queueing keeps the Java constant's spelling, so the string must
				// stay QUEUEING.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("QUEUEING.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='READY_FOR_DOWNLOAD']"
		[Register ("READY_FOR_DOWNLOAD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState ReadyForDownload {
			get {
				// The Java field READY_FOR_DOWNLOAD maps to the PascalCase property name, but the
				// lookup string keeps the underscores.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("READY_FOR_DOWNLOAD.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='REJECTED']"
		[Register ("REJECTED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Rejected {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("REJECTED.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='UNAVAILABLE']"
		[Register ("UNAVAILABLE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Unavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("UNAVAILABLE.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState Unknown {
			get {
				// Last of the eleven constant accessors; adding a Java constant needs a matching
				// property here before C# code can reach it by name.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static and readonly, so the class binding and the member lookups it caches are shared by
		/// every property and method of this type. The first argument is the Java class name in JNI
		/// slash form and must match the class that declares the fields and methods used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/dtg/DownloadState", typeof (DownloadState));
		internal static new IntPtr class_ref {
			get {
				// Raw handle of the bound Java class, for code in this assembly that makes JNI
				// calls needing the class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same table, so members inherited from Java.Lang.Object resolve against
			// this Java class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base type the Java class and managed type
			// this peer is bound to, which the runtime uses when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor takes an existing JNI reference and is internal, so callers get
		/// instances only through the accessors and methods here. The transfer value tells the base
		/// how ownership of that reference is handled.
		/// </summary>
		internal DownloadState (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/method[@name='getDrawable' and count(parameter)=0]"
		public unsafe Java.Lang.Integer Drawable {
			[Register ("getDrawable", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDrawable.()Ljava/lang/Integer;";
				// Nonvirtual call with no arguments, resolving getDrawable on this Java class for
				// the current constant.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is a boxed Java Integer rather than an int, so it can carry a Java
				// null. Callers must check for null before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// Static call with no arguments to the Kotlin entries getter. The result is
				// wrapped as the IEnumEntries interface, not as an array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState ValueOf (string value)
		{
			// A Java string is created before the try so that the finally block can always release
			// it.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;";
			try {
				// One stack-allocated argument slot, which is why the method is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// A name that matches no constant makes the Java valueOf throw, and that surfaces
				// here as an exception. The finally block still frees the string either way.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference to the argument string. Without this, repeated
				// calls would pile up local references on the current thread until the method
				// returned to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.dtg']/class[@name='DownloadState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadState;";
			// Java values() returns a new array of the constants in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array of peers of this type.
			// TransferLocalRef lets it release the array reference once the conversion is done.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState));
		}

	}
}
