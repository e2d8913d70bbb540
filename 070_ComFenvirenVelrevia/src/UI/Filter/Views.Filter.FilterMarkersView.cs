/*
 * Exposes a Java Android view class to C# as a managed peer, forwarding each member to its Java
 * counterpart through JNI via the shared _members table keyed by the Java class name. Each
 * constructor has the Java side allocate the object, attaches the returned reference as this
 * peer's handle, then lets Java construction finish. OnMarkerClicked and LayoutResId dispatch by
 * JNI name and signature to the Java object's own implementation. The class is sealed and derives
 * from PageSectionsView, which holds the handle state.
 */
namespace Com.Fenviren.Velrevia.UI.Filter {

	/// <java-name>
	/// com/fenviren/velrevia/ui/filter/FilterMarkersView
	/// </java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/filter/FilterMarkersView", DoNotGenerateAcw=true)]
	public sealed class FilterMarkersView : global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView {
		/// <java-name>
		/// onMarkerClicked
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerClicked", "(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;)V", "")]
		public unsafe void OnMarkerClicked (global::Com.Fenviren.Velrevia.UI.Filter.Entity.SectionItem item)
		{
			// The id pairs the Java method name with its JNI signature, which takes one
			// SectionItem and returns void; it must match the Java declaration exactly or the
			// method lookup fails.
			const string __id = "onMarkerClicked.(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null item is passed as IntPtr.Zero, so Java receives null instead of managed
				// code dereferencing it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Abstract invocation dispatches virtually on the Java object, so the Java
				// implementation or any override runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		internal static new global::System.IntPtr class_ref {
			get {
				// Returns the JNI class reference cached in _members; new hides the base class
				// member of the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two report this class's Java class handle and managed type to the base peer
		/// machinery.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this peer takes over the
		/// javaReference.
		/// </summary>
		internal FilterMarkersView (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table per class, shared by all instances, holding the Java class and cached
		/// method lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/filter/FilterMarkersView", typeof (global::Com.Fenviren.Velrevia.UI.Filter.FilterMarkersView));


		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FilterMarkersView (global::Android.Content.Context context) : base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so construction stops rather
			// than creating a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java instance, and SetHandle takes over its
				// local reference before FinishCreateInstance runs the Java constructor with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, so the handle stored in
				// __args stays valid.
				global::System.GC.KeepAlive (context);
			}
		}
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FilterMarkersView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Same as context: attrs must stay alive while its raw handle sits in __args.
				global::System.GC.KeepAlive (attrs);
			}
		}
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FilterMarkersView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is a plain int and is passed by value, so it needs no
				// KeepAlive.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		protected override unsafe int LayoutResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='FilterMarkersView']/method[@name='getLayoutResId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLayoutResId", "()I", "")]
			get {
				// The signature has no parameters and returns an int, so null is passed as the
				// argument pointer and the resource id comes back from the Java implementation.
				const string __id = "getLayoutResId.()I";
				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

	}
}
