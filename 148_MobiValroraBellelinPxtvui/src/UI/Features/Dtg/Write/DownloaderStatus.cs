/*
 * Exposes a Java enum class to C# through JNI. Each of the six status constants, valueOf, values
 * and getEntries is reached by a call through the single static _members table, which is keyed by
 * the Java class name. Every accessor wraps the returned local reference with TransferLocalRef, so
 * the managed wrapper takes ownership of that reference. Instances come only from the runtime
 * through the handle constructor; there is no public way to create one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Kotlin.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write {
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus", DoNotGenerateAcw=true)]
	public sealed class DownloaderStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Looks up a constant by its exact Java name: "FINISHED" matches, "Finished" does not, and
		/// Java's valueOf throws for a name that matches no constant.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus ValueOf (string value)
		{
			// Makes a JNI local reference for the string argument; it is freed in the finally
			// block even when the Java call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A one-slot stack buffer holds the single argument. It lives only for this call,
				// which is enough because the invoke is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The key is the method name joined to its JNI signature with a dot, which is how
				// _members finds the static method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;", __args);
				// The wrapper takes over the returned local reference, so only the argument
				// reference is deleted below.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Calls Java's values() and converts the returned Java array into a managed
		/// DownloaderStatus[], one wrapper per element.
		/// </summary>
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus[] Values ()
		{
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus));
		}

		/// <summary>
		/// One cache of the Java class and member lookups, shared by every accessor in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus", typeof (DownloaderStatus));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns Kotlin's EnumEntries list of the constants, wrapped as the IEnumEntries
		/// interface.
		/// </summary>
		public static unsafe Kotlin.Enums.IEnumEntries Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")] get {
				return global::Java.Lang.Object.GetObject<Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod ("getEntries.()Lkotlin/enums/EnumEntries;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table the static accessors use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer says whether this
		/// object takes ownership of that reference.
		/// </summary>
		internal DownloaderStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads the Java static field FINISHED through JNI on every access rather than caching the
		/// result.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Finished {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("FINISHED", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("FINISHED.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Initialised {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("INITIALISED", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("INITIALISED.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus InProgress {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("IN_PROGRESS", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("IN_PROGRESS.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Paused {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("PAUSED", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("PAUSED.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Stopped {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("STOPPED", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("STOPPED.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the six constant getters. All six follow the pattern of Finished, and only the
		/// field name differs.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus Uninitialised {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The enumerator method is always preserved")]
			[Register ("UNINITIALISED", "", "")] get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.DownloaderStatus> (_members.StaticFields.GetObjectValue ("UNINITIALISED.Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
