/*
 * Exposes an enum of the content kinds used for continued watching as a managed Java.Lang.Enum
 * peer with seven constant properties. Its Java class also provides Kotlin's getEntries, surfaced
 * here as Entries, alongside ValueOf and Values. All members share one JniPeerMembers table keyed
 * by JNI signature strings and read Java-side state on every call. They hand each returned local
 * reference to GetObject or JNIEnv.GetArray, which take ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType", DoNotGenerateAcw=true)]
	public sealed class ContinueWatchingContentType : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_AIRING']"
		[Register ("CONTINUE_WATCHING_TYPE_AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeAiring {
			// Reads the static Java field each time it is accessed. The id is the field name
			// followed by the JNI type signature of this enum class. TransferLocalRef lets the
			// wrapper release the local reference.
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_CHANNEL']"
		[Register ("CONTINUE_WATCHING_TYPE_CHANNEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeChannel {
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_PROGRAM']"
		[Register ("CONTINUE_WATCHING_TYPE_PROGRAM")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeProgram {
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_PROGRAM.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_RECORDING']"
		[Register ("CONTINUE_WATCHING_TYPE_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeRecording {
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_SERIES']"
		[Register ("CONTINUE_WATCHING_TYPE_SERIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeSeries {
			// Like the other six constants, this differs from its siblings only in the field name
			// embedded in the id; the C# name just mirrors that field name.
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_SERIES.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_SVOD']"
		[Register ("CONTINUE_WATCHING_TYPE_SVOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeSvod {
			// ContinueWatchingTypeSvod and ContinueWatchingTypeTvod read the Java fields whose
			// names appear in their ids; the C# names keep those abbreviations as they stand.
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_SVOD.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/field[@name='CONTINUE_WATCHING_TYPE_TVOD']"
		[Register ("CONTINUE_WATCHING_TYPE_TVOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ContinueWatchingTypeTvod {
			get {
				const string __id = "CONTINUE_WATCHING_TYPE_TVOD.Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// The shared member table ties the Java class path to this managed type and resolves every
		/// id string used below. A mismatch with the Java class path breaks all members at once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType", typeof (ContinueWatchingContentType));
		
		/// <summary>
		/// Hides the inherited class_ref with this class's JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// This property and the two Threshold properties below report this class's JNI class and
		/// managed type to the Java.Lang.Object base for method invocation, and are kept out of
		/// debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java constant handle when GetObject needs a managed peer. It is
		/// internal, so callers cannot create further constants.
		/// </summary>
		internal ContinueWatchingContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/method[@name='getEntries' and count(parameter)=0]"
		public unsafe static global::Kotlin.Enums.IEnumEntries Entries {
			// Calls the static getEntries and wraps the result as IEnumEntries, the list of
			// constants in declaration order. Unlike Values it is not converted into a managed
			// array, so each element access goes back through JNI.
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
			// Turns the parameter into a JNI local string, deleted in finally even when the Java
			// call throws. Example: ValueOf("CONTINUE_WATCHING_TYPE_CHANNEL") returns the constant
			// that ContinueWatchingTypeChannel reads. A name that matches no constant makes Java's
			// enum valueOf throw.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ContinueWatchingContentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/ContinueWatchingContentType;";
			// Each call runs the static values() again and converts the returned Java array into a
			// fresh managed array of wrappers.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ContinueWatchingContentType));
		}
		
	}
}
