/*
 * Wraps a Java enum of content categories as a managed peer that also implements IValueEnum, so
 * each constant can return an associated Java value through Value. Besides nine constant
 * properties and the ValueOf/Values pair, it offers two instance calls, EmptyMessageId and Value,
 * which dispatch virtually on the Java constant. It also offers a static FindByLabel that resolves
 * a label string with the help of Android Resources. All calls go through the shared _members
 * table, and every returned handle is wrapped by GetObject, which takes ownership of the JNI local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/Category", DoNotGenerateAcw=true)]
	public sealed class Category : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category All {
			// Each getter does a fresh static-field read through _members. The id joins the Java
			// field name with the enum class's JNI type signature, so renaming the Java constant
			// means changing both the Register name and this id.
			get {
				const string __id = "ALL.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='DOCUMENTARIES']"
		[Register ("DOCUMENTARIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Documentaries {
			get {
				const string __id = "DOCUMENTARIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='KIDS']"
		[Register ("KIDS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Kids {
			get {
				const string __id = "KIDS.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='MOVIES']"
		[Register ("MOVIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Movies {
			get {
				const string __id = "MOVIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='MUSIC']"
		[Register ("MUSIC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Music {
			// As with the other constants, nothing is stored on the C# side, so code that reads a
			// constant in a loop may want to hold the returned wrapper.
			get {
				const string __id = "MUSIC.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='NEWS']"
		[Register ("NEWS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category News {
			get {
				const string __id = "NEWS.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='SERIES']"
		[Register ("SERIES")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Series {
			get {
				const string __id = "SERIES.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='SPORT']"
		[Register ("SPORT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Sport {
			get {
				const string __id = "SPORT.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/field[@name='TVSHOWS']"
		[Register ("TVSHOWS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category Tvshows {
			// The C# property name Tvshows mirrors the Java field TVSHOWS; only the id string
			// decides which field is read.
			get {
				const string __id = "TVSHOWS.Lmobi/valrora/bellelin/pxtvui/enums/Category;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// This is one JNI member table for the class, binding the Java class path to the Category
		/// type. Every field and method id string in the class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/Category", typeof (Category));
		
		/// <summary>
		/// Hides the inherited class_ref and returns this class's JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// This property, ThresholdClass and ThresholdType all report this class's JNI class and
		/// managed type from _members to the Java.Lang.Object base, which uses them when invoking
		/// Java methods on instances. The attributes hide them from the debugger and from editor
		/// listings.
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
		/// Wraps an existing Java constant handle. Being internal, it leaves C# callers no way to
		/// create constants of their own.
		/// </summary>
		internal Category (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='getEmptyMessageId' and count(parameter)=0]"
		public unsafe int EmptyMessageId {
			// Calls the Java getter getEmptyMessageId through InvokeAbstractInt32Method, which
			// dispatches virtually. A constant whose Java body overrides the method therefore
			// returns its own id. The int is passed back unchanged, and what it refers to is
			// settled on the Java side.
			[Register ("getEmptyMessageId", "()I", "")]
			get {
				const string __id = "getEmptyMessageId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='findByLabel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.res.Resources']]"
		[Register ("findByLabel", "(Ljava/lang/String;Landroid/content/res/Resources;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? FindByLabel (string? label, global::Android.Content.Res.Resources? resources)
		{
			const string __id = "findByLabel.(Ljava/lang/String;Landroid/content/res/Resources;)Lmobi/valrora/bellelin/pxtvui/enums/Category;";
			// The label becomes a JNI local string that the finally block deletes. resources is
			// passed as its raw handle, or IntPtr.Zero when null, so the managed side does not
			// reject a null Resources. What happens then is up to the Java findByLabel.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				// Two argument slots are allocated on the stack, filled in the Java parameter
				// order: label first, then resources.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_label);
				__args [1] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				// KeepAlive keeps the resources wrapper reachable until after the Java call. Only
				// its raw handle went into the argument block, so a collected wrapper could
				// release that handle while the call is still running.
				GC.KeepAlive (resources);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Value ()
		{
			// Implements IValueEnum by calling Java value() with virtual dispatch. The result is
			// typed only as Java.Lang.Object, so callers must cast it to whatever the constant's
			// Java code returns. A null handle comes back as null.
			const string __id = "value.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/Category;";
			// Converts the name to a JNI local string, which is always deleted in finally.
			// Example: ValueOf("SPORT") yields the same Java constant that Sport reads, while an
			// unknown name makes Java's enum valueOf throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='Category']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/Category;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/Category;";
			// Each call invokes the static values() again and converts the returned Java array
			// into a new managed Category array of wrappers.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.Category));
		}
	}
}
