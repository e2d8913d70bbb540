/*
 * Binds an enum of layout kinds for dynamic content tile groups, exposing five constants, the
 * Entries list, ValueOf/Values, and an instance LayoutId. Static members resolve their Java fields
 * and methods through one shared _members table and wrap each returned local reference with
 * GetObject or JNIEnv.GetArray. LayoutId is invoked nonvirtually, so it always runs the getter
 * declared on this Java class. Nothing is cached, so each access crosses JNI again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType", DoNotGenerateAcw=true)]
	public sealed class DynamicContentTileGroupLayoutType : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/field[@name='CONTENT_WALL_X_AIRING']"
		[Register ("CONTENT_WALL_X_AIRING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType ContentWallXAiring {
			// Reads the static Java field on every access. The id joins the field name to the
			// enum's JNI type signature, and TransferLocalRef gives the local reference to the
			// wrapper.
			get {
				const string __id = "CONTENT_WALL_X_AIRING.Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/field[@name='CONTENT_WALL_X_LABEL_AND_BACKGROUND']"
		[Register ("CONTENT_WALL_X_LABEL_AND_BACKGROUND")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType ContentWallXLabelAndBackground {
			get {
				const string __id = "CONTENT_WALL_X_LABEL_AND_BACKGROUND.Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/field[@name='SWIMLANE_STICKY_X_LABEL_AND_BACKGROUND']"
		[Register ("SWIMLANE_STICKY_X_LABEL_AND_BACKGROUND")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType SwimlaneStickyXLabelAndBackground {
			get {
				const string __id = "SWIMLANE_STICKY_X_LABEL_AND_BACKGROUND.Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/field[@name='SWIMLANE_STICKY_X_SEARCHBOX']"
		[Register ("SWIMLANE_STICKY_X_SEARCHBOX")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType SwimlaneStickyXSearchbox {
			get {
				const string __id = "SWIMLANE_STICKY_X_SEARCHBOX.Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/field[@name='SWIMLANE_STICKY_X_SORTING']"
		[Register ("SWIMLANE_STICKY_X_SORTING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType SwimlaneStickyXSorting {
			// As with the other constants, only the field name inside the id distinguishes this
			// getter. Renaming the Java field means updating both the Register attribute and this
			// id.
			get {
				const string __id = "SWIMLANE_STICKY_X_SORTING.Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// A single member table binds the Java class path to this managed type and resolves every
		/// field and method id used in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType", typeof (DynamicContentTileGroupLayoutType));
		
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// This property and the two Threshold properties below expose this class's JNI class and
		/// managed type to the Java.Lang.Object base for method invocation, and are hidden from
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
		/// Wraps an existing Java constant handle. Being internal, it allows no new constants to be
		/// created from C#.
		/// </summary>
		internal DynamicContentTileGroupLayoutType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/method[@name='getEntries' and count(parameter)=0]"
		public unsafe static global::Kotlin.Enums.IEnumEntries Entries {
			// Calls the static getEntries and wraps the result as IEnumEntries. It stays a
			// Java-side list, unlike the managed array Values builds, so reading its elements goes
			// through JNI.
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/method[@name='getLayoutId' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer LayoutId {
			// Uses InvokeNonvirtualObjectMethod, which runs the getLayoutId declared on this Java
			// class instead of dispatching to a constant-specific override. The result is a boxed
			// java.lang.Integer wrapper rather than an int, so callers read its IntValue to get
			// the number.
			[Register ("getLayoutId", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getLayoutId.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
			// The string argument becomes a JNI local reference, deleted in finally whether or not
			// the Java call succeeds. Example: ValueOf("SWIMLANE_STICKY_X_SORTING") returns the
			// constant SwimlaneStickyXSorting reads, while an unknown name makes Java's enum
			// valueOf throw.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='DynamicContentTileGroupLayoutType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/DynamicContentTileGroupLayoutType;";
			// Invokes the static values() on each call and converts the Java array into a new
			// managed array of DynamicContentTileGroupLayoutType wrappers, taking ownership of the
			// array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.DynamicContentTileGroupLayoutType));
		}
	}
}
