/*
 * Exposes the abstract Java StyleBuilder class to managed code, including managed subclasses that
 * override its members. Fluent calls such as Add, DebugName, Apply and Build are forwarded
 * non-virtually to the Java implementation. They return the builder or applier as a plain Java
 * object, because the Java type parameters B and A have no managed form. The protected virtual
 * Builder property and ConsumeProgrammaticStyleBuilder also work in the other direction. Each has
 * a lazily created delegate that Java calls, which finds the managed wrapper for Java's this and
 * runs the managed member, so overrides in managed subclasses take effect. StyleBuilderInvoker
 * gives the abstract class a concrete type for wrapping existing Java references.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Airbnb.Paris {
	/// <summary>
	/// The Java generic parameters are only recorded here; callers cast the Java.Lang.Object
	/// results of the fluent methods back to the builder or applier type they expect.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/paris/StyleBuilder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"B extends com.airbnb.paris.StyleBuilder<? extends B, ? extends A>", "A extends com.airbnb.paris.StyleApplier<?, ?>"})]
	public abstract class StyleBuilder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleBuilder", typeof (StyleBuilder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used for wrapping an existing Java reference; transfer controls whether this wrapper
		// takes ownership of it.
		protected StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe StyleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already bound during base construction, no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The start, set and finish order binds this wrapper to the new Java object before the
			// Java constructor finishes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Takes the applier as a plain Java object because the Java parameter is the type variable
		// A. It is turned into a local reference and released in finally, even if construction
		// throws.
		[Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;)V", "")]
		public unsafe StyleBuilder (Java.Lang.Object applier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/airbnb/paris/StyleApplier;)V";
			IntPtr native_applier = JNIEnv.ToLocalJniHandle (applier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applier);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applier);
			}
		}

		[Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;Ljava/lang/String;)V", "")]
		public unsafe StyleBuilder (Java.Lang.Object applier, string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both the applier and the name string become local references that the finally block
			// deletes after construction.
			IntPtr native_applier = JNIEnv.ToLocalJniHandle (applier);
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "(Lcom/airbnb/paris/StyleApplier;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_applier);
				__args [1] = new JniArgumentValue (native_name);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applier);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Cached delegate that Java calls for getBuilder; the handler below creates it on first
		// request.
		static Delegate cb_getBuilder;
		// Looked up through the connector name in the Builder getter's Register attribute; the
		// null check creates the wrapper delegate only once.
		static Delegate GetGetBuilderHandler ()
		{
			if (cb_getBuilder == null)
				cb_getBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuilder);
			return cb_getBuilder;
		}

		static IntPtr n_GetBuilder (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this reference belongs to Java, so the wrapper is looked up without
			// taking ownership.
			Com.Airbnb.Paris.StyleBuilder __this = global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.StyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden managed property and returns a new local reference to
			// the result for Java to use.
			return JNIEnv.ToLocalJniHandle (__this.Builder);
		}

		// Cached delegate for setBuilder, created the same way on first request.
		static Delegate cb_setBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_;
		static Delegate GetSetBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_Handler ()
		{
			if (cb_setBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_ == null)
				cb_setBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_);
			return cb_setBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_;
		}

		static void n_SetBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			Com.Airbnb.Paris.StyleBuilder __this = global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.StyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value reference also belongs to the caller and is wrapped without taking
			// ownership before it is assigned to the managed property.
			Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder? value = global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Builder = value;
		}

		// Protected and virtual so managed subclasses can override it; the Register connectors
		// route Java's getBuilder and setBuilder calls to those overrides.
		protected virtual unsafe global::Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder Builder {
			[Register ("getBuilder", "()Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;", "GetGetBuilderHandler")]
			get {
				const string __id = "getBuilder.()Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;";
				// Virtual invocation lets an overriding Java implementation answer; the returned
				// local reference is handed to the wrapper with TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.Styles.ProgrammaticStyle.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setBuilder", "(Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;)V", "GetSetBuilder_Lcom_airbnb_paris_styles_ProgrammaticStyle_Builder_Handler")]
			set {
				const string __id = "setBuilder.(Lcom/airbnb/paris/styles/ProgrammaticStyle$Builder;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Adds the attributes from an attribute set and returns the builder, typed as a Java
		// object, for chaining; non-virtual invocation calls StyleBuilder's own add.
		[Register ("add", "(Landroid/util/AttributeSet;)Lcom/airbnb/paris/StyleBuilder;", "")]
		public unsafe global::Java.Lang.Object Add (global::Android.Util.IAttributeSet? attributeSet)
		{
			const string __id = "add.(Landroid/util/AttributeSet;)Lcom/airbnb/paris/StyleBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((attributeSet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributeSet).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Adds a style object the same way; a null style is sent as a null reference.
		[Register ("add", "(Lcom/airbnb/paris/styles/Style;)Lcom/airbnb/paris/StyleBuilder;", "")]
		public unsafe global::Java.Lang.Object Add (global::Com.Airbnb.Paris.Styles.IStyle? style)
		{
			const string __id = "add.(Lcom/airbnb/paris/styles/Style;)Lcom/airbnb/paris/StyleBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Adds a style given by its resource ID, passed as a Java int.
		[Register ("add", "(I)Lcom/airbnb/paris/StyleBuilder;", "")]
		public unsafe global::Java.Lang.Object Add (int styleRes)
		{
			const string __id = "add.(I)Lcom/airbnb/paris/StyleBuilder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (styleRes);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Applies the collected styles and returns the applier as a plain Java object, which the
		// caller casts.
		[Register ("apply", "()Lcom/airbnb/paris/StyleApplier;", "")]
		public unsafe global::Java.Lang.Object Apply ()
		{
			const string __id = "apply.()Lcom/airbnb/paris/StyleApplier;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Builds the collected styles into one style object; the new wrapper owns the returned
		// local reference.
		[Register ("build", "()Lcom/airbnb/paris/styles/Style;", "")]
		public unsafe global::Com.Airbnb.Paris.Styles.IStyle Build ()
		{
			const string __id = "build.()Lcom/airbnb/paris/styles/Style;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.Styles.IStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Cached delegate for consumeProgrammaticStyleBuilder, created once on first request.
		static Delegate cb_consumeProgrammaticStyleBuilder;
		static Delegate GetConsumeProgrammaticStyleBuilderHandler ()
		{
			if (cb_consumeProgrammaticStyleBuilder == null)
				cb_consumeProgrammaticStyleBuilder = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConsumeProgrammaticStyleBuilder);
			return cb_consumeProgrammaticStyleBuilder;
		}

		static void n_ConsumeProgrammaticStyleBuilder (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps Java's this without taking ownership and runs the managed, possibly
			// overridden, method.
			Com.Airbnb.Paris.StyleBuilder __this = global::Java.Lang.Object.GetObject<Com.Airbnb.Paris.StyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConsumeProgrammaticStyleBuilder ();
		}

		// Virtual on the managed side so Java reaches a managed override through the connector;
		// the base implementation dispatches virtually in Java.
		[Register ("consumeProgrammaticStyleBuilder", "()V", "GetConsumeProgrammaticStyleBuilderHandler")]
		protected virtual unsafe void ConsumeProgrammaticStyleBuilder ()
		{
			const string __id = "consumeProgrammaticStyleBuilder.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("debugName", "(Ljava/lang/String;)Lcom/airbnb/paris/StyleBuilder;", "")]
		public unsafe global::Java.Lang.Object DebugName (string? name)
		{
			// The name becomes a Java string local reference, deleted in finally even when the
			// call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "debugName.(Ljava/lang/String;)Lcom/airbnb/paris/StyleBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Returns the builder for chaining.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}

	/// <summary>
	/// Concrete type used to wrap existing Java StyleBuilder references, since the managed
	/// StyleBuilder is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/airbnb/paris/StyleBuilder", DoNotGenerateAcw=true)]
	internal class StyleBuilderInvoker : StyleBuilder {

		public StyleBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		/// <summary>
		/// Its own peer table for the same Java class, keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/StyleBuilder", typeof (StyleBuilderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
