/*
 * Declares the IStyle contract and the invoker that backs it when a Java object is known only as
 * implementing the style interface. Going from .NET to Java, IStyleInvoker checks the instance's
 * type, keeps a global reference to the object's runtime class, and lazily caches a method ID per
 * member before calling through JNIEnv. Going from Java to .NET, the Register attributes on the
 * interface name handler getters, which build delegates once and route native calls to the n_
 * methods. The n_ methods unwrap the handles, call the managed implementation, and turn the result
 * back into a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Styles {

	/// <summary>
	/// <para>Style implementations hold a collection of Android style attr/value pairs.</para>
	/// </summary>
	/// <java-name>
	/// com/airbnb/paris/styles/Style
	/// </java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/Style", DoNotGenerateAcw=true)]
	public partial interface IStyle : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each member's Register attribute names the Java method, its JNI signature, and the
		/// invoker method that supplies the native callback delegate.
		/// </summary>
		bool ShouldApplyDefaults {
			[global::Android.Runtime.Register ("getShouldApplyDefaults", "()Z", "GetGetShouldApplyDefaultsHandler")]
			get;
		}

		bool ShouldApplyParent {
			[global::Android.Runtime.Register ("getShouldApplyParent", "()Z", "GetGetShouldApplyParentHandler")]
			get;
		}

		[global::Android.Runtime.Register ("name", "(Landroid/content/Context;)Ljava/lang/String;", "GetName_Landroid_content_Context_Handler")]
		string Name (global::Android.Content.Context context);

		/// <summary>
		/// attrs goes to Java as an int array; callers can expect changes made to it in Java to be
		/// copied back into the managed array.
		/// </summary>
		[global::Android.Runtime.Register ("obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;", "GetObtainStyledAttributes_Landroid_content_Context_arrayIHandler")]
		global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper ObtainStyledAttributes (global::Android.Content.Context context, int[] attrs);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris.styles']/interface[@name='Style']"
	[global::Android.Runtime.Register ("com/airbnb/paris/styles/Style", DoNotGenerateAcw=true)]
	internal partial class IStyleInvoker : global::Java.Lang.Object, global::Com.Airbnb.Paris.Styles.IStyle {

		/// <summary>
		/// Table for the Java interface type, used here mainly to get the interface class handle
		/// that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/styles/Style", typeof (IStyleInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the concrete classes, this returns the instance's runtime Java class held in
		/// class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to this object's actual Java class, created in the constructor and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as IStyle, letting the runtime pick or create the right managed peer.
		/// </summary>
		public static new global::Com.Airbnb.Paris.Styles.IStyle? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes ownership of the handle, so a handle to a
			// non-Style object throws InvalidCastException naming both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.airbnb.paris.styles.Style"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class global reference and zeroes the field, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStyleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; promoting it to a global one keeps it
			// valid beyond this call, and the local reference is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on first request and reused afterwards, so every native registration
		/// shares one instance.
		/// </summary>
		static Delegate? cb_getShouldApplyDefaults;
#pragma warning disable 0169
		static Delegate GetGetShouldApplyDefaultsHandler ()
		{
			if (cb_getShouldApplyDefaults == null)
				cb_getShouldApplyDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShouldApplyDefaults);
			return cb_getShouldApplyDefaults;
		}

		/// <summary>
		/// Entry point for Java calls into a managed implementation. DoNotTransfer is used because
		/// the this reference belongs to the Java caller.
		/// </summary>
		static bool n_GetShouldApplyDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Airbnb.Paris.Styles.IStyle __this = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldApplyDefaults;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up on the object's runtime class on first use.
		/// </summary>
		IntPtr id_getShouldApplyDefaults;
		public bool ShouldApplyDefaults {
			get {
				if (id_getShouldApplyDefaults == IntPtr.Zero)
					id_getShouldApplyDefaults = JNIEnv.GetMethodID (class_ref, "getShouldApplyDefaults", "()Z");
				// Calls through JNI with virtual dispatch, so a Java override of the getter is the
				// one that runs.
				return JNIEnv.CallBooleanMethod (Handle, id_getShouldApplyDefaults);
			}
		}

		static Delegate? cb_getShouldApplyParent;
#pragma warning disable 0169
		static Delegate GetGetShouldApplyParentHandler ()
		{
			if (cb_getShouldApplyParent == null)
				cb_getShouldApplyParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShouldApplyParent);
			return cb_getShouldApplyParent;
		}

		static bool n_GetShouldApplyParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Airbnb.Paris.Styles.IStyle __this = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldApplyParent;
		}
#pragma warning restore 0169

		IntPtr id_getShouldApplyParent;
		public bool ShouldApplyParent {
			get {
				if (id_getShouldApplyParent == IntPtr.Zero)
					id_getShouldApplyParent = JNIEnv.GetMethodID (class_ref, "getShouldApplyParent", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getShouldApplyParent);
			}
		}

		static Delegate? cb_name_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetName_Landroid_content_Context_Handler ()
		{
			if (cb_name_Landroid_content_Context_ == null)
				cb_name_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Name_Landroid_content_Context_);
			return cb_name_Landroid_content_Context_;
		}

		/// <summary>
		/// The context handle is wrapped without taking ownership, and the managed string result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_Name_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Airbnb.Paris.Styles.IStyle __this = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name (context));
		}
#pragma warning restore 0169

		IntPtr id_name_Landroid_content_Context_;
		public unsafe string? Name (global::Android.Content.Context? context)
		{
			if (id_name_Landroid_content_Context_ == IntPtr.Zero)
				id_name_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "name", "(Landroid/content/Context;)Ljava/lang/String;");
			// JValue wraps the context's Java reference; a null context is passed as a null
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// CallObjectMethod returns a local reference, which GetString converts and releases.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_name_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_obtainStyledAttributes_Landroid_content_Context_arrayI;
#pragma warning disable 0169
		static Delegate GetObtainStyledAttributes_Landroid_content_Context_arrayIHandler ()
		{
			if (cb_obtainStyledAttributes_Landroid_content_Context_arrayI == null)
				cb_obtainStyledAttributes_Landroid_content_Context_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ObtainStyledAttributes_Landroid_content_Context_arrayI);
			return cb_obtainStyledAttributes_Landroid_content_Context_arrayI;
		}

		static IntPtr n_ObtainStyledAttributes_Landroid_content_Context_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_attrs)
		{
			global::Com.Airbnb.Paris.Styles.IStyle __this = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Styles.IStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed array, or yields null when no array was
			// passed.
			int[]? attrs = (int[]?) JNIEnv.GetArray (native_attrs, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The returned wrapper becomes a fresh local reference that Java receives as the
			// method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ObtainStyledAttributes (context, attrs));
			// Copies the managed implementation's writes to attrs back into the Java array before
			// returning.
			if (attrs != null)
				JNIEnv.CopyArray (attrs, native_attrs);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_obtainStyledAttributes_Landroid_content_Context_arrayI;
		public unsafe global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper? ObtainStyledAttributes (global::Android.Content.Context? context, int[]? attrs)
		{
			if (id_obtainStyledAttributes_Landroid_content_Context_arrayI == IntPtr.Zero)
				id_obtainStyledAttributes_Landroid_content_Context_arrayI = JNIEnv.GetMethodID (class_ref, "obtainStyledAttributes", "(Landroid/content/Context;[I)Lcom/airbnb/paris/typed_array_wrappers/TypedArrayWrapper;");
			// Temporary Java copy of attrs, freed once the call returns.
			IntPtr native_attrs = JNIEnv.NewArray (attrs);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (native_attrs);
			global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper __ret = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Paris.Typed_array_wrappers.TypedArrayWrapper> (JNIEnv.CallObjectMethod (Handle, id_obtainStyledAttributes_Landroid_content_Context_arrayI, __args), JniHandleOwnership.TransferLocalRef)!;
			// The managed array is refreshed from the Java one only when the caller supplied it; a
			// null attrs had no Java array to copy.
			if (attrs != null) {
				JNIEnv.CopyArray (native_attrs, attrs);
				JNIEnv.DeleteLocalRef (native_attrs);
			}
			return __ret;
		}

	}

}
