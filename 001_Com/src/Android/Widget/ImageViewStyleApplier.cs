/*
 * Exposes a Java image-view style applier and its nested builder classes to managed code by
 * forwarding each call over JNI. Each managed class holds a static peer-member table keyed by its
 * Java class name. That table resolves method IDs from the signature strings and performs each
 * invocation, while every instance wraps a single Java object handle. Constructors first allocate
 * the Java object, then bind it to the managed peer, and only then run the Java constructor. The
 * builder setters are virtual, and each is paired with a cached native callback so that a managed
 * subclass overriding them can be called from Java. Reference arguments travel as their raw
 * handles, with a managed null sent as a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier']"
	[global::Android.Runtime.Register ("android/widget/ImageViewStyleApplier", DoNotGenerateAcw=true)]
	public sealed class ImageViewStyleApplier : global::Com.Airbnb.Paris.StyleApplier {
		/// <summary>
		/// Shared by every instance. It is built from the Java class name and the managed type, and
		/// it looks up and caches JNI method IDs from the signature strings used below. Each string
		/// must match the Java method exactly, or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ImageViewStyleApplier", typeof (global::Android.Widget.ImageViewStyleApplier));


		/// <summary>
		/// Overridden so that base-class machinery resolves members against this class's table
		/// rather than the table of the StyleApplier base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The raw JNI class reference for the Java class, exposed internally for other binding
		/// code that needs the class object.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this level of the hierarchy maps to. The runtime compares them with an instance's
		/// runtime type when choosing how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new Java object. The runtime
		/// uses it when it turns a Java reference of this class into a managed object, and transfer
		/// states whether the wrapper takes ownership of that reference.
		/// </summary>
		internal ImageViewStyleApplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier']/constructor[@name='ImageViewStyleApplier' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register (".ctor", "(Landroid/widget/ImageView;)V", "")]
		public unsafe ImageViewStyleApplier (global::Android.Widget.ImageView view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side built the object first and is now
			// activating its managed peer. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack, matching the single parameter in the constructor
			// signature.
			var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null view is sent as a zero handle, which Java receives as null. Otherwise the
			// view's existing handle is borrowed for the call rather than given a new reference.
			__a [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Allocates the Java object for the runtime type, which for a managed subclass is its
			// Java counterpart class, without running any Java constructor yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/ImageView;)V", this.GetType (), __a);
			// Binds the new local reference to this managed peer and takes ownership of it. This
			// happens before the Java constructor runs, so any callback made during construction
			// finds this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor, with the same argument slot, on the object already bound
			// above.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/ImageView;)V", this, __a);
			// Only the raw handle was passed, so this keeps the view wrapper alive until the JNI
			// calls above have finished.
			GC.KeepAlive (view);
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier']/method[@name='applyDefault' and count(parameter)=0]"
		[Register ("applyDefault", "()V", "")]
		public unsafe void ApplyDefault ()
		{
			// The id joins the Java method name and its JNI signature. The peer table uses it both
			// as a cache key and to find the method.
			const string __id = "applyDefault.()V";
			try {
				// Takes no arguments, so the argument pointer is null. The call is dispatched
				// through the Java object bound to this wrapper.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier']/method[@name='assertStylesContainSameAttributes' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("assertStylesContainSameAttributes", "(Landroid/content/Context;)V", "")]
		public static unsafe void AssertStylesContainSameAttributes (global::Android.Content.Context context)
		{
			// Static, so the call goes through the static method table and needs no instance or
			// handle of its own.
			const string __id = "assertStylesContainSameAttributes.(Landroid/content/Context;)V";
			var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is sent as a Java null, and the Java method decides how to handle it.
			__a [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __a);
			// Holds the context wrapper until the static call returns, because only its raw handle
			// crossed into Java.
			GC.KeepAlive (context);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Landroid/widget/ImageViewStyleApplier$StyleBuilder;", "")]
		public unsafe global::Android.Widget.ImageViewStyleApplier.StyleBuilder Builder ()
		{
			const string __id = "builder.()Landroid/widget/ImageViewStyleApplier$StyleBuilder;";
			try {
				// The Java method hands back its result as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes ownership of that local reference and returns an existing or new
				// StyleBuilder wrapper for it. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.StyleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// An abstract builder that mirrors the generic Java builder. The Java type parameters are
		/// erased here, so its fluent setters return Java.Lang.Object instead of the concrete
		/// builder type, and callers must cast the result themselves.
		/// </summary>
		[global::Android.Runtime.Register ("android/widget/ImageViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B extends android.widget.ImageViewStyleApplier.BaseStyleBuilder<B, A>", "A extends com.airbnb.paris.StyleApplier<?, ?>"})]
		public abstract class BaseStyleBuilder : global::Android.View.ViewStyleApplier.BaseStyleBuilder {
			// A separate peer table for the nested Java class. It shadows the outer class's table
			// within this class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ImageViewStyleApplier$BaseStyleBuilder", typeof (global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder));


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// A wrapping constructor, protected so that only subclasses such as the invoker and
			// StyleBuilder can wrap an existing handle.
			protected BaseStyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/constructor[@name='ImageViewStyleApplier.BaseStyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BaseStyleBuilder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skipped when an object already built on the Java side is being activated, as in
				// the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				// With no arguments, the no-argument Java constructor is chosen and the argument
				// pointer is null.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/constructor[@name='ImageViewStyleApplier.BaseStyleBuilder' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.StyleApplier']]"
			[Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;)V", "")]
			public unsafe BaseStyleBuilder (global::Java.Lang.Object applier)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Unlike the other constructors, this one makes its own new local reference to the
				// applier, so it must release that reference afterwards.
				IntPtr native_applier = JNIEnv.ToLocalJniHandle (applier);
				try {
					var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
					__a [0] = new global::Java.Interop.JniArgumentValue (native_applier);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/airbnb/paris/StyleApplier;)V", this.GetType (), __a);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/airbnb/paris/StyleApplier;)V", this, __a);
				} finally {
					// Runs even if creation throws, so the local reference made above is released
					// on every path.
					JNIEnv.DeleteLocalRef (native_applier);
				}
			}



			// A cached delegate for the Java-to-managed callback of ApplyTo. It is created on
			// first request and reused after that.
			static Delegate cb_applyTo_Landroid_widget_ImageView_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='applyTo' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
			[Register ("applyTo", "(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetApplyTo_Landroid_widget_ImageView_Handler")]
			public virtual unsafe global::Java.Lang.Object ApplyTo (global::Android.Widget.ImageView view)
			{
				// The Register attribute above names GetApplyTo_Landroid_widget_ImageView_Handler
				// as the connector. That connector lets a managed override receive calls made from
				// Java.
				const string __id = "applyTo.(Landroid/widget/ImageView;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Invoked through the peer table, which picks virtual or non-virtual JNI dispatch
				// from this object's runtime type relative to the class the table describes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				// The Java builder it returns is wrapped as a plain Java.Lang.Object because the
				// generic return type is erased. The wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Called by the runtime while it registers native methods for a managed subclass.
			// After the first call, it returns the same delegate every time.
			static Delegate GetApplyTo_Landroid_widget_ImageView_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_ApplyTo_Landroid_widget_ImageView_ so
				// that a managed exception is handled at the JNI boundary instead of unwinding
				// through Java frames.
				if (cb_applyTo_Landroid_widget_ImageView_ == null)
					cb_applyTo_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyTo_Landroid_widget_ImageView_);
				return cb_applyTo_Landroid_widget_ImageView_;
			}

			// The entry point Java calls when applyTo runs on an object whose managed peer
			// overrides ApplyTo. Its arguments are the JNI environment, the receiver and the view.
			static IntPtr n_ApplyTo_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				// The receiver and argument references belong to the calling JNI frame, so
				// DoNotTransfer wraps them without taking ownership.
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.ImageView view = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_view, JniHandleOwnership.DoNotTransfer);
				// The managed result gets a fresh local reference, which Java receives as the
				// return value. A null result becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.ApplyTo (view));
			}
			// Caches the scaleType callback, following the same create-once pattern as ApplyTo.
			static Delegate cb_scaleType_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='scaleType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("scaleType", "(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetScaleType_IHandler")]
			public virtual unsafe global::Java.Lang.Object ScaleType (int value)
			{
				const string __id = "scaleType.(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int crosses JNI unchanged as a Java int.
				__a [0] = new global::Java.Interop.JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Returns the cached n_ScaleType_I delegate, creating it on the first request.
			static Delegate GetScaleType_IHandler ()
			{
				if (cb_scaleType_I == null)
					cb_scaleType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ScaleType_I);
				return cb_scaleType_I;
			}

			// Primitive arguments need no wrapping, so only the receiver is converted before the
			// virtual call.
			static IntPtr n_ScaleType_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScaleType (value));
			}
			// Caches the callback for scaleTypeRes. This method and ScaleType take the same int
			// signature, and only the Java method name and connector tell them apart.
			static Delegate cb_scaleTypeRes_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='scaleTypeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("scaleTypeRes", "(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetScaleTypeRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object ScaleTypeRes (int resId)
			{
				const string __id = "scaleTypeRes.(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The resource id is passed unchanged, and any lookup happens on the Java side.
				__a [0] = new global::Java.Interop.JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetScaleTypeRes_IHandler ()
			{
				if (cb_scaleTypeRes_I == null)
					cb_scaleTypeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ScaleTypeRes_I);
				return cb_scaleTypeRes_I;
			}

			static IntPtr n_ScaleTypeRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ScaleTypeRes (resId));
			}
			// Caches the callback for the Drawable overload of src.
			static Delegate cb_src_Landroid_graphics_drawable_Drawable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='src' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("src", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetSrc_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Java.Lang.Object Src (global::Android.Graphics.Drawables.Drawable value)
			{
				const string __id = "src.(Landroid/graphics/drawable/Drawable;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null drawable becomes a Java null. Otherwise its handle is borrowed for the
				// call.
				__a [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSrc_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_src_Landroid_graphics_drawable_Drawable_ == null)
					cb_src_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Src_Landroid_graphics_drawable_Drawable_);
				return cb_src_Landroid_graphics_drawable_Drawable_;
			}

			static IntPtr n_Src_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java drawable to its managed wrapper, or to null for a zero handle,
				// before calling the override.
				global::Android.Graphics.Drawables.Drawable value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Src (value));
			}
			// Caches the callback for srcRes, which takes an int instead of a Drawable.
			static Delegate cb_srcRes_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='srcRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("srcRes", "(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetSrcRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object SrcRes (int resId)
			{
				const string __id = "srcRes.(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetSrcRes_IHandler ()
			{
				if (cb_srcRes_I == null)
					cb_srcRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SrcRes_I);
				return cb_srcRes_I;
			}

			static IntPtr n_SrcRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SrcRes (resId));
			}
			// Tint has two overloads, one taking a ColorStateList and one taking an int. The
			// separate caches and connector names, which carry the parameter type, keep their Java
			// callbacks apart.
			static Delegate cb_tint_Landroid_content_res_ColorStateList_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='tint' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("tint", "(Landroid/content/res/ColorStateList;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetTint_Landroid_content_res_ColorStateList_Handler")]
			public virtual unsafe global::Java.Lang.Object Tint (global::Android.Content.Res.ColorStateList value)
			{
				const string __id = "tint.(Landroid/content/res/ColorStateList;)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null ColorStateList is sent as a Java null.
				__a [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetTint_Landroid_content_res_ColorStateList_Handler ()
			{
				if (cb_tint_Landroid_content_res_ColorStateList_ == null)
					cb_tint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tint_Landroid_content_res_ColorStateList_);
				return cb_tint_Landroid_content_res_ColorStateList_;
			}

			static IntPtr n_Tint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ColorStateList handle is wrapped without taking ownership, since the calling
				// JNI frame still owns it.
				global::Android.Content.Res.ColorStateList value = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tint (value));
			}
			// Caches the callback for the int overload of tint.
			static Delegate cb_tint_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='tint' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("tint", "(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetTint_IHandler")]
			public virtual unsafe global::Java.Lang.Object Tint (int color)
			{
				const string __id = "tint.(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int color is passed as a Java int with no conversion.
				__a [0] = new global::Java.Interop.JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetTint_IHandler ()
			{
				if (cb_tint_I == null)
					cb_tint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Tint_I);
				return cb_tint_I;
			}

			// Java picks an overload by signature, and this callback maps the (I) signature onto
			// the C# Tint(int) overload.
			static IntPtr n_Tint_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Tint (color));
			}
			// Caches the callback for tintRes, the third int-taking setter alongside scaleTypeRes
			// and srcRes.
			static Delegate cb_tintRes_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.BaseStyleBuilder']/method[@name='tintRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("tintRes", "(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;", "GetTintRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TintRes (int resId)
			{
				const string __id = "tintRes.(I)Landroid/widget/ImageViewStyleApplier$BaseStyleBuilder;";
				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetTintRes_IHandler ()
			{
				if (cb_tintRes_I == null)
					cb_tintRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TintRes_I);
				return cb_tintRes_I;
			}

			static IntPtr n_TintRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TintRes (resId));
			}

		}

		/// <summary>
		/// A concrete subclass registered under the same Java class. The runtime uses it to wrap a
		/// Java object whose declared type is the abstract builder when no more specific managed
		/// type applies. It adds no behaviour of its own, so calls reach the Java implementation
		/// through the inherited methods.
		/// </summary>
		[global::Android.Runtime.Register ("android/widget/ImageViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		internal class BaseStyleBuilderInvoker : BaseStyleBuilder {
			public BaseStyleBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Its own peer table, keyed to the invoker type so that ThresholdType reports the
			/// invoker. The Java class is the same as the base builder's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ImageViewStyleApplier$BaseStyleBuilder", typeof (BaseStyleBuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// The concrete, sealed builder that Builder and AddDefault return. It inherits every
		/// setter from BaseStyleBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("android/widget/ImageViewStyleApplier$StyleBuilder", DoNotGenerateAcw=true)]
		public sealed class StyleBuilder : global::Android.Widget.ImageViewStyleApplier.BaseStyleBuilder {
			/// <summary>
			/// A peer table bound to the StyleBuilder Java class, which is separate from the base
			/// builder's class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ImageViewStyleApplier$StyleBuilder", typeof (global::Android.Widget.ImageViewStyleApplier.StyleBuilder));


			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing handle, as GetObject does for the result of Builder or AddDefault.
			/// </summary>
			internal StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.StyleBuilder']/constructor[@name='ImageViewStyleApplier.StyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StyleBuilder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skipped during activation of an object that Java created first.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object through its no-argument constructor, using the same
				// allocate, bind, then construct order as the other constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.StyleBuilder']/constructor[@name='ImageViewStyleApplier.StyleBuilder' and count(parameter)=1 and parameter[1][@type='android.widget.ImageViewStyleApplier']]"
			[Register (".ctor", "(Landroid/widget/ImageViewStyleApplier;)V", "")]
			public unsafe StyleBuilder (global::Android.Widget.ImageViewStyleApplier applier)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The applier is already a Java.Lang.Object subclass, so its Handle is read
				// directly without a cast. A null applier goes through as a Java null.
				__a [0] = new global::Java.Interop.JniArgumentValue ((applier == null) ? IntPtr.Zero : applier.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/ImageViewStyleApplier;)V", this.GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/ImageViewStyleApplier;)V", this, __a);
				// Keeps the applier wrapper alive until the Java constructor has returned.
				GC.KeepAlive (applier);
			}



			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='ImageViewStyleApplier.StyleBuilder']/method[@name='addDefault' and count(parameter)=0]"
			[Register ("addDefault", "()Landroid/widget/ImageViewStyleApplier$StyleBuilder;", "")]
			public unsafe global::Android.Widget.ImageViewStyleApplier.StyleBuilder AddDefault ()
			{
				// Returns a StyleBuilder rather than an erased Java.Lang.Object, so the result can
				// be chained without a cast.
				const string __id = "addDefault.()Landroid/widget/ImageViewStyleApplier$StyleBuilder;";
				try {
					// Dispatched virtually on the bound Java object, with no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference. A zero handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageViewStyleApplier.StyleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
