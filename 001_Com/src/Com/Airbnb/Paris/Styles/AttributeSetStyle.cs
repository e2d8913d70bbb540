/*
 * Wraps a Java style object built from an Android IAttributeSet so that .NET code can use it
 * through IStyle. Each member forwards over JNI through the shared static _members table, which
 * finds and caches Java methods by the name-plus-signature string in each __id. Arguments become
 * JNI handles, and Java results are wrapped with TransferLocalRef so the wrapper takes over and
 * releases the returned local reference. GC.KeepAlive holds each managed argument until its call
 * returns. The public constructor must create and bind the Java instance first, because every
 * other member acts on this object's Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Styles {

	/// <summary>
	/// <para>Match attributes from an xml <see cref="Android.Util.IAttributeSet" /></para>
	/// </summary>
	/// <java-name>
	/// com/airbnb/paris/styles/AttributeSetStyle
	/// </java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/AttributeSetStyle", DoNotGenerateAcw=true)]
	public sealed partial class AttributeSetStyle : global::Java.Lang.Object, global::Com.Airbnb.Paris.Styles.IStyle {

		/// <summary>
		/// Handle of the Java class this type binds to, read from the shared _members table rather
		/// than looked up on each access.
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
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		internal AttributeSetStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the Java class name; it caches the method IDs that the
		/// __id strings select.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/AttributeSetStyle", typeof (AttributeSetStyle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/constructor[@name='AttributeSetStyle' and count(parameter)=1 and parameter[1][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/util/AttributeSet;)V", "")]
		public unsafe AttributeSetStyle (global::Android.Util.IAttributeSet? attributeSet)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java instance, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null attribute set is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((attributeSet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributeSet).Handle);
				// The signature (Landroid/util/AttributeSet;)V selects the Java constructor that
				// takes one AttributeSet and returns void. StartCreateInstance yields the new
				// reference, and SetHandle binds it to this peer before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Keeps the attribute set's wrapper alive until the Java constructor has returned,
				// so its Java reference stays valid during the call.
				global::System.GC.KeepAlive (attributeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/method[@name='getShouldApplyDefaults' and count(parameter)=0]"
		public unsafe bool ShouldApplyDefaults {
			[global::Android.Runtime.Register ("getShouldApplyDefaults", "()Z", "")]
			get {
				// The __id pairs the Java method name with its JNI signature; ()Z means no
				// arguments and a boolean result. The call dispatches virtually on the Java
				// object.
				const string __id = "getShouldApplyDefaults.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/method[@name='getShouldApplyParent' and count(parameter)=0]"
		public unsafe bool ShouldApplyParent {
			[global::Android.Runtime.Register ("getShouldApplyParent", "()Z", "")]
			get {
				const string __id = "getShouldApplyParent.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/util/AttributeSet;)Lcom/airbnb/paris/styles/AttributeSetStyle;", "")]
		public unsafe global::Com.Airbnb.Paris.Styles.AttributeSetStyle? Copy (global::Android.Util.IAttributeSet? attributeSet)
		{
			const string __id = "copy.(Landroid/util/AttributeSet;)Lcom/airbnb/paris/styles/AttributeSetStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributeSet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributeSet).Handle);
				// This is a non-virtual call, so it runs the Java class's own copy implementation
				// rather than an override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.AttributeSetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (attributeSet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/method[@name='name' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("name", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe string? Name (global::Android.Content.Context? context)
		{
			const string __id = "name.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the returned Java string to a .NET string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.styles']/class[@name='AttributeSetStyle']/method[@name='obtainStyledAttributes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;", "")]
		public unsafe global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? ObtainStyledAttributes (global::Android.Content.Context? context, int[]? attrs)
		{
			const string __id = "obtainStyledAttributes.(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;";
			// Copies the managed int array into a new Java int array for the duration of the call.
			var native_attrs = JNIEnv.NewArray (attrs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_attrs);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back after the call so that any writes Java made reach the
				// caller: if attrs is {1,2,3} and Java sets element 0 to 9, attrs becomes {9,2,3}.
				// The local array reference is then freed. A null attrs has no Java array to copy
				// or free.
				if (attrs != null) {
					JNIEnv.CopyArray (native_attrs, attrs);
					JNIEnv.DeleteLocalRef (native_attrs);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

	}
}
