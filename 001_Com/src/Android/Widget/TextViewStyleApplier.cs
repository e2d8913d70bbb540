/*
 * Lets .NET code create, configure and apply Java text-view style appliers through JNI.
 * TextViewStyleApplier wraps one applier made for a TextView, and its Builder method returns a
 * StyleBuilder. StyleBuilder inherits a long set of chainable setters from BaseStyleBuilder, each
 * of which sends its single argument to the same-named Java method and wraps the builder that Java
 * returns. Every type resolves its Java class and method IDs through its own static JniPeerMembers
 * table, keyed by a "name.signature" string. BaseStyleBuilder also pairs each virtual setter with
 * a cached native callback, so Java calls to that method reach a managed override.
 * BaseStyleBuilderInvoker gives the abstract builder a concrete wrapper for Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier']"
	[global::Android.Runtime.Register ("android/widget/TextViewStyleApplier", DoNotGenerateAcw=true)]
	public sealed partial class TextViewStyleApplier : global::Com.Airbnb.Paris.StyleApplier
	{

		/// <summary>
		/// Raw JNI class handle read from the peer table below. The new modifier hides the
		/// StyleApplier base's class_ref, so code that names this type gets the
		/// TextViewStyleApplier Java class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table, so every lookup made on an instance
		/// resolves against android/widget/TextViewStyleApplier rather than against the base
		/// class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. The runtime compares them with an instance's real types when it
		/// chooses between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps a Java object which already exists instead of creating
		/// one. The transfer value decides whether the wrapper takes over the handle's reference.
		/// It is internal, so code outside this assembly cannot call it directly, while
		/// handle-wrapping lookups such as the one in Builder can still reach it.
		/// </summary>
		internal TextViewStyleApplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static per-type cache of the Java class reference and the method IDs resolved so far,
		/// keyed by the JNI class name. Every constructor and method in this class passes its
		/// "name.signature" key to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextViewStyleApplier", typeof (TextViewStyleApplier));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier']/constructor[@name='TextViewStyleApplier' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register (".ctor", "(Landroid/widget/TextView;)V", "")]
		public unsafe TextViewStyleApplier (global::Android.Widget.TextView view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper. This
			// happens, for example, when the runtime is activating a peer for an object Java
			// created. Creating a second Java instance here would leave one of the two
			// unreferenced, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JNI argument slot holds the view. A null view is sent as a null
			// Java reference (IntPtr.Zero) and is not rejected here, so any null handling happens
			// in the Java constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Creation is split into two calls around SetHandle. StartCreateInstance makes the
			// Java object for the runtime type of this, which may be a managed subclass with its
			// own Java class. SetHandle then gives the new local reference to this wrapper under
			// TransferLocalRef. FinishCreateInstance completes construction, and by then the
			// handle is registered, so callbacks during construction can find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;)V", this, __args);
			// Keeps the managed view wrapper reachable until the JNI calls have returned. Without
			// it the collector could finalize the view and release the handle stored in __args
			// while Java is still using it.
			GC.KeepAlive (view);
		}

		[Register ("applyDefault", "()V", "")]
		public unsafe void ApplyDefault ()
		{
			// Takes no arguments, so the argument pointer is null, and returns void.
			// InvokeAbstractVoidMethod always dispatches virtually on the Java object, so the Java
			// class's own applyDefault runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("applyDefault.()V", this, null);
		}

		[Register ("assertStylesContainSameAttributes", "(Landroid/content/Context;)V", "")]
		public static unsafe void AssertStylesContainSameAttributes (global::Android.Content.Context context)
		{
			// Static call on the TextViewStyleApplier Java class through StaticMethods, with no
			// instance involved. A null context is sent as a null reference, and any Java
			// exception the method throws surfaces here as a managed exception.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod ("assertStylesContainSameAttributes.(Landroid/content/Context;)V", __args);
			// Keeps the context wrapper alive until the static call has used its handle in __args.
			GC.KeepAlive (context);
		}

		[Register ("builder", "()Landroid/widget/TextViewStyleApplier$StyleBuilder;", "")]
		public unsafe global::Android.Widget.TextViewStyleApplier.StyleBuilder Builder ()
		{
			// Java returns a new local reference. GetObject with TransferLocalRef reuses the
			// StyleBuilder wrapper already registered for that Java object or creates one through
			// the internal activation constructor, and it takes ownership of the reference so the
			// reference is released. A null reference from Java yields null.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextViewStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("builder.()Landroid/widget/TextViewStyleApplier$StyleBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>A builder class for creating styles for <code><see cref="global::Android.Widget.TextView" /></code>. </para>
		/// </summary>
		/// <java-name>
		/// android/widget/TextViewStyleApplier$BaseStyleBuilder</java-name>
		[global::Android.Runtime.Register ("android/widget/TextViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string[]{"B extends android.widget.TextViewStyleApplier.BaseStyleBuilder<B, A>", "A extends com.airbnb.paris.StyleApplier<?, ?>"})]
		public abstract partial class BaseStyleBuilder : global::Android.View.ViewStyleApplier.BaseStyleBuilder
		{

			// Class handle for the nested Java class TextViewStyleApplier$BaseStyleBuilder, where
			// "$" joins the outer and nested class names in JNI form. It hides the inherited
			// ViewStyleApplier.BaseStyleBuilder class_ref.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Every setter below uses this member table, so method keys such as "gravity.(I)..."
			// are looked up on the nested Java builder class rather than on the view-level builder
			// it extends.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Threshold values for the builder level of the hierarchy. Managed subclasses,
			// including StyleBuilder, override them again with their own Java class and managed
			// type.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Protected activation constructor. StyleBuilder and BaseStyleBuilderInvoker both
			// chain to it when wrapping a Java object that already exists.
			protected BaseStyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Static table for the nested Java builder class. BaseStyleBuilderInvoker keeps a
			// separate table under the same Java name.
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextViewStyleApplier$BaseStyleBuilder", typeof (BaseStyleBuilder));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/constructor[@name='TextViewStyleApplier.BaseStyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BaseStyleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, in the same way as the
				// applier constructor above.
				if (Handle != IntPtr.Zero)
					return;

				// The "()V" signature means no parameters and a void return, which is why a null
				// argument pointer is passed to both creation calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/constructor[@name='TextViewStyleApplier.BaseStyleBuilder' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.StyleApplier']]"
			[Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;)V", "")]
			public unsafe BaseStyleBuilder (global::Java.Lang.Object applier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Unlike the view constructor, this one makes its own local JNI reference for the
				// applier rather than borrowing Handle. A null applier becomes IntPtr.Zero, and
				// the reference must be deleted by this method.
				IntPtr native_applier = JNIEnv.ToLocalJniHandle (applier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_applier);
					// Same two-phase creation around SetHandle as the other constructors, here
					// matched to the "(Lcom/airbnb/paris/StyleApplier;)V" signature. The parameter
					// is typed Java.Lang.Object, so any Java object can be passed, and whether it
					// is really a StyleApplier is checked by JNI, not here.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/airbnb/paris/StyleApplier;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/airbnb/paris/StyleApplier;)V", this, __args);
				} finally {
					// The finally block deletes the local reference made above whether
					// construction succeeded or threw. Without it, repeated construction would
					// fill the JNI local reference table on long-running threads.
					JNIEnv.DeleteLocalRef (native_applier);
				}
			}

			// Holds the native callback for applyTo once it has been built. The getter below is
			// named in ApplyTo's Register attribute, and the runtime calls it when it registers a
			// managed subclass that overrides ApplyTo. Later registrations then reuse the cached
			// delegate.
			static Delegate cb_applyTo_Landroid_widget_TextView_;
			static Delegate GetApplyTo_Landroid_widget_TextView_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_ApplyTo_Landroid_widget_TextView_ in the
				// runtime's exception handling, so a managed exception thrown by an override does
				// not unwind straight through the Java frames. The Func shape (env, this, view)
				// maps to an IntPtr result.
				if (cb_applyTo_Landroid_widget_TextView_ == null)
					cb_applyTo_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ApplyTo_Landroid_widget_TextView_));
				return cb_applyTo_Landroid_widget_TextView_;
			}

			// Entry point when Java calls applyTo on an object whose class has a managed override.
			// jnienv is the JNI environment, native__this the Java receiver and native_view the
			// argument. Both object handles are borrowed from the JVM call frame, hence
			// DoNotTransfer. The receiver lookup finds the registered managed peer, so the virtual
			// call reaches the override.
			static IntPtr n_ApplyTo_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var view = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_view, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new local reference that Java receives as the
				// return value, and a null result becomes a null reference. Returning the
				// wrapper's own Handle would hand Java a reference the managed side may later
				// release.
				return JNIEnv.ToLocalJniHandle (__this.ApplyTo (view));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='applyTo' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
			[Register ("applyTo", "(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetApplyTo_Landroid_widget_TextView_Handler")]
			public virtual unsafe global::Java.Lang.Object ApplyTo (global::Android.Widget.TextView view)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view becomes a null Java reference, so null handling is left to the Java
				// method.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// InvokeVirtualObjectMethod calls applyTo with signature
				// "(Landroid/widget/TextView;)" returning a BaseStyleBuilder. The wrapper's return
				// type is Java.Lang.Object because the Java method returns the type parameter B,
				// so a caller casts the result back to its builder type to keep chaining.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("applyTo.(Landroid/widget/TextView;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached native callback for drawableBottom, created on first request by the getter
			// below and shared by every subclass that overrides DrawableBottom.
			static Delegate cb_drawableBottom_Landroid_graphics_drawable_Drawable_;
			static Delegate GetDrawableBottom_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_drawableBottom_Landroid_graphics_drawable_Drawable_ == null)
					cb_drawableBottom_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DrawableBottom_Landroid_graphics_drawable_Drawable_));
				return cb_drawableBottom_Landroid_graphics_drawable_Drawable_;
			}

			// Java-to-managed bridge for drawableBottom. The Drawable handle is wrapped without
			// taking ownership, since Java still owns that argument reference, and the virtual
			// DrawableBottom call sends control to a managed override when one exists.
			static IntPtr n_DrawableBottom_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableBottom (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableBottom' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("drawableBottom", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableBottom_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Java.Lang.Object DrawableBottom (global::Android.Graphics.Drawables.Drawable value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable is sent as a null reference. Whether that clears the bottom
				// drawable or fails is decided on the Java side.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The lookup key joins the Java name and JNI signature with a dot. The returned
				// local reference is taken over by the wrapper that GetObject yields.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableBottom.(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawableBottomRes. Its Func takes an int rather than an IntPtr
			// third argument, because the Java parameter is the primitive "I".
			static Delegate cb_drawableBottomRes_I;
			static Delegate GetDrawableBottomRes_IHandler ()
			{
				if (cb_drawableBottomRes_I == null)
					cb_drawableBottomRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawableBottomRes_I));
				return cb_drawableBottomRes_I;
			}

			// Bridge for drawableBottomRes. A primitive int needs no peer lookup, so only the
			// receiver is resolved before the virtual call.
			static IntPtr n_DrawableBottomRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableBottomRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableBottomRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawableBottomRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableBottomRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawableBottomRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is passed unchanged as a JNI int. Resolving it against resources
				// happens in Java, so an ID that does not exist fails there and not here.
				__args [0] = new JniArgumentValue (resId);
				// "(I)" marks a single int parameter. The result is wrapped as a plain
				// Java.Lang.Object for the same type-parameter reason as ApplyTo.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableBottomRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for drawableLeft, built once by the getter below and then returned
			// on every later request.
			static Delegate cb_drawableLeft_Landroid_graphics_drawable_Drawable_;
			static Delegate GetDrawableLeft_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_drawableLeft_Landroid_graphics_drawable_Drawable_ == null)
					cb_drawableLeft_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DrawableLeft_Landroid_graphics_drawable_Drawable_));
				return cb_drawableLeft_Landroid_graphics_drawable_Drawable_;
			}

			// Bridge for drawableLeft. The receiver and the Drawable argument are both borrowed
			// handles, and the result goes back to Java as a fresh local reference.
			static IntPtr n_DrawableLeft_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableLeft (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableLeft' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("drawableLeft", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableLeft_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Java.Lang.Object DrawableLeft (global::Android.Graphics.Drawables.Drawable value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable maps to IntPtr.Zero, and any other drawable passes the handle
				// its wrapper already holds, with no new reference created.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual JNI call of drawableLeft with a Drawable parameter. The builder
				// reference Java returns is owned by the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableLeft.(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawableLeftRes, an int-parameter variant, so the Func shape is
			// (IntPtr, IntPtr, int) returning IntPtr.
			static Delegate cb_drawableLeftRes_I;
			static Delegate GetDrawableLeftRes_IHandler ()
			{
				if (cb_drawableLeftRes_I == null)
					cb_drawableLeftRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawableLeftRes_I));
				return cb_drawableLeftRes_I;
			}

			// Bridge for drawableLeftRes that forwards the raw resource ID to the virtual method,
			// where an override can handle it.
			static IntPtr n_DrawableLeftRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableLeftRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableLeftRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawableLeftRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableLeftRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawableLeftRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is packed as a JNI int without any check; zero or an unknown ID
				// is passed through as given.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableLeftRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for drawablePadding. The runtime calls the getter by the name given
			// in the Register attribute on DrawablePadding.
			static Delegate cb_drawablePadding_I;
			static Delegate GetDrawablePadding_IHandler ()
			{
				if (cb_drawablePadding_I == null)
					cb_drawablePadding_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawablePadding_I));
				return cb_drawablePadding_I;
			}

			// Bridge for drawablePadding. The int arrives as a primitive JNI value and is
			// forwarded to the virtual method unchanged.
			static IntPtr n_DrawablePadding_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawablePadding (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawablePadding' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawablePadding", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawablePadding_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawablePadding (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The padding value is sent as an int with no unit conversion in this wrapper.
				// DrawablePaddingDp and DrawablePaddingRes are separate Java methods for the other
				// forms.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawablePadding.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawablePaddingDp, kept apart from drawablePadding because each
			// Java method needs its own registered native callback.
			static Delegate cb_drawablePaddingDp_I;
			static Delegate GetDrawablePaddingDp_IHandler ()
			{
				if (cb_drawablePaddingDp_I == null)
					cb_drawablePaddingDp_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawablePaddingDp_I));
				return cb_drawablePaddingDp_I;
			}

			// Bridge for drawablePaddingDp that sends the int to the virtual DrawablePaddingDp, so
			// an override sees the value exactly as Java passed it.
			static IntPtr n_DrawablePaddingDp_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawablePaddingDp (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawablePaddingDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawablePaddingDp", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawablePaddingDp_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawablePaddingDp (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes through as a plain int, and any conversion the Dp suffix suggests
				// is left to the Java method, not this wrapper.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawablePaddingDp.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawablePaddingRes, built lazily by the getter below.
			static Delegate cb_drawablePaddingRes_I;
			static Delegate GetDrawablePaddingRes_IHandler ()
			{
				if (cb_drawablePaddingRes_I == null)
					cb_drawablePaddingRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawablePaddingRes_I));
				return cb_drawablePaddingRes_I;
			}

			// Bridge for drawablePaddingRes. Only the receiver handle needs a peer lookup, since
			// the resource ID is a primitive.
			static IntPtr n_DrawablePaddingRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawablePaddingRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawablePaddingRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawablePaddingRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawablePaddingRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawablePaddingRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is sent unchanged, and resolving it is left to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawablePaddingRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for drawableRight, with the same object-argument shape as the other
			// drawable setters.
			static Delegate cb_drawableRight_Landroid_graphics_drawable_Drawable_;
			static Delegate GetDrawableRight_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_drawableRight_Landroid_graphics_drawable_Drawable_ == null)
					cb_drawableRight_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DrawableRight_Landroid_graphics_drawable_Drawable_));
				return cb_drawableRight_Landroid_graphics_drawable_Drawable_;
			}

			// Bridge for drawableRight. The Drawable wrapper found or created here does not own
			// the JNI argument reference, which Java releases when the call returns.
			static IntPtr n_DrawableRight_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableRight (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableRight' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("drawableRight", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableRight_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Java.Lang.Object DrawableRight (global::Android.Graphics.Drawables.Drawable value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable becomes a null reference, and otherwise the existing handle is
				// borrowed for the length of the call.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Invokes drawableRight and wraps the returned builder. A null builder from Java
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableRight.(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawableRightRes, an int-argument callback.
			static Delegate cb_drawableRightRes_I;
			static Delegate GetDrawableRightRes_IHandler ()
			{
				if (cb_drawableRightRes_I == null)
					cb_drawableRightRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawableRightRes_I));
				return cb_drawableRightRes_I;
			}

			// Bridge for drawableRightRes that hands the resource ID to the virtual method so an
			// override can run.
			static IntPtr n_DrawableRightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableRightRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableRightRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawableRightRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableRightRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawableRightRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is packed as an int, with no range check on this side.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableRightRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for drawableTop, the last of the four edge drawable setters.
			static Delegate cb_drawableTop_Landroid_graphics_drawable_Drawable_;
			static Delegate GetDrawableTop_Landroid_graphics_drawable_Drawable_Handler ()
			{
				if (cb_drawableTop_Landroid_graphics_drawable_Drawable_ == null)
					cb_drawableTop_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_DrawableTop_Landroid_graphics_drawable_Drawable_));
				return cb_drawableTop_Landroid_graphics_drawable_Drawable_;
			}

			// Bridge for drawableTop. Both handles are borrowed, hence DoNotTransfer, and the
			// returned builder is given back to Java as a new local reference.
			static IntPtr n_DrawableTop_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableTop (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableTop' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("drawableTop", "(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableTop_Landroid_graphics_drawable_Drawable_Handler")]
			public virtual unsafe global::Java.Lang.Object DrawableTop (global::Android.Graphics.Drawables.Drawable value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable is sent as IntPtr.Zero, and no extra local reference is created
				// for a non-null one.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableTop.(Landroid/graphics/drawable/Drawable;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for drawableTopRes.
			static Delegate cb_drawableTopRes_I;
			static Delegate GetDrawableTopRes_IHandler ()
			{
				if (cb_drawableTopRes_I == null)
					cb_drawableTopRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_DrawableTopRes_I));
				return cb_drawableTopRes_I;
			}

			// Bridge for drawableTopRes that forwards the int resource ID to the virtual method.
			static IntPtr n_DrawableTopRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DrawableTopRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='drawableTopRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("drawableTopRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetDrawableTopRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object DrawableTopRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Raw resource ID as a JNI int, resolved by the Java method.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("drawableTopRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for ellipsize, which takes a primitive int in this binding.
			static Delegate cb_ellipsize_I;
			static Delegate GetEllipsize_IHandler ()
			{
				if (cb_ellipsize_I == null)
					cb_ellipsize_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_Ellipsize_I));
				return cb_ellipsize_I;
			}

			// Bridge for ellipsize. The int value reaches the virtual Ellipsize without any
			// mapping to an enum.
			static IntPtr n_Ellipsize_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Ellipsize (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='ellipsize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("ellipsize", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetEllipsize_IHandler")]
			public virtual unsafe global::Java.Lang.Object Ellipsize (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The ellipsize value is a bare int, so callers must pass whatever numeric code
				// the Java method expects, because the wrapper neither checks nor converts it.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("ellipsize.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for ellipsizeRes.
			static Delegate cb_ellipsizeRes_I;
			static Delegate GetEllipsizeRes_IHandler ()
			{
				if (cb_ellipsizeRes_I == null)
					cb_ellipsizeRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_EllipsizeRes_I));
				return cb_ellipsizeRes_I;
			}

			// Bridge for ellipsizeRes that forwards the resource ID unchanged.
			static IntPtr n_EllipsizeRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.EllipsizeRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='ellipsizeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("ellipsizeRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetEllipsizeRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object EllipsizeRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID sent as an int, and the lookup happens in Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("ellipsizeRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for fontFamily, whose parameter is an android.graphics.Typeface
			// object.
			static Delegate cb_fontFamily_Landroid_graphics_Typeface_;
			static Delegate GetFontFamily_Landroid_graphics_Typeface_Handler ()
			{
				if (cb_fontFamily_Landroid_graphics_Typeface_ == null)
					cb_fontFamily_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_FontFamily_Landroid_graphics_Typeface_));
				return cb_fontFamily_Landroid_graphics_Typeface_;
			}

			// Bridge for fontFamily. The Typeface handle is wrapped without ownership and passed
			// to the virtual FontFamily.
			static IntPtr n_FontFamily_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FontFamily (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='fontFamily' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("fontFamily", "(Landroid/graphics/Typeface;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetFontFamily_Landroid_graphics_Typeface_Handler")]
			public virtual unsafe global::Java.Lang.Object FontFamily (global::Android.Graphics.Typeface value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Typeface becomes a null reference, and otherwise its existing handle is
				// borrowed.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Signature "(Landroid/graphics/Typeface;)" picks the Typeface form of fontFamily
				// over the int resource form, FontFamilyRes.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("fontFamily.(Landroid/graphics/Typeface;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for fontFamilyRes, the resource-ID form of fontFamily.
			static Delegate cb_fontFamilyRes_I;
			static Delegate GetFontFamilyRes_IHandler ()
			{
				if (cb_fontFamilyRes_I == null)
					cb_fontFamilyRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_FontFamilyRes_I));
				return cb_fontFamilyRes_I;
			}

			// Bridge for fontFamilyRes that hands the resource ID to the virtual method.
			static IntPtr n_FontFamilyRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.FontFamilyRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='fontFamilyRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fontFamilyRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetFontFamilyRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object FontFamilyRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The font resource ID is passed unchanged, and Java resolves it.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("fontFamilyRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for gravity, an int-parameter setter.
			static Delegate cb_gravity_I;
			static Delegate GetGravity_IHandler ()
			{
				if (cb_gravity_I == null)
					cb_gravity_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_Gravity_I));
				return cb_gravity_I;
			}

			// Bridge for gravity. Gravity flags arrive as one int and are forwarded exactly as
			// received, so combined flags stay combined.
			static IntPtr n_Gravity_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Gravity (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='gravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("gravity", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetGravity_IHandler")]
			public virtual unsafe global::Java.Lang.Object Gravity (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Gravity is a raw int, and any combination of flags is passed through without any
				// check in this wrapper.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("gravity.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for gravityRes.
			static Delegate cb_gravityRes_I;
			static Delegate GetGravityRes_IHandler ()
			{
				if (cb_gravityRes_I == null)
					cb_gravityRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_GravityRes_I));
				return cb_gravityRes_I;
			}

			// Bridge for gravityRes that forwards the resource ID to the virtual GravityRes.
			static IntPtr n_GravityRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GravityRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='gravityRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("gravityRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetGravityRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object GravityRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is packed as an int for Java to resolve.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("gravityRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for hint, whose parameter is a java.lang.CharSequence, so the
			// argument is an object handle.
			static Delegate cb_hint_Ljava_lang_CharSequence_;
			static Delegate GetHint_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_hint_Ljava_lang_CharSequence_ == null)
					cb_hint_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Hint_Ljava_lang_CharSequence_));
				return cb_hint_Ljava_lang_CharSequence_;
			}

			// Bridge for hint. The CharSequence handle is wrapped as an ICharSequence without
			// taking ownership, and the virtual Hint(ICharSequence) receives it, so an override of
			// that overload is what Java reaches.
			static IntPtr n_Hint_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Hint (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='hint' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("hint", "(Ljava/lang/CharSequence;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetHint_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Java.Lang.Object Hint (global::Java.Lang.ICharSequence value)
			{
				// CharSequence.ToLocalJniHandle makes a new local reference for the ICharSequence,
				// or IntPtr.Zero for null, because an ICharSequence is not always a
				// Java.Lang.Object with a borrowable Handle.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The virtual call runs inside try so that the finally block below runs even
					// if the Java method throws.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("hint.(Ljava/lang/CharSequence;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local reference made for the hint whether the call succeeded or
					// not, so repeated calls do not build up references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// The SuppressMessage attribute silences the CA1422 platform-compatibility analyzer
			// warning for this helper, as its Justification states.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Suppressing method obsoletion warning.")]
			public global::Java.Lang.Object Hint (string value)
			{
				// The .NET string is copied into a new Java.Lang.String so it can be passed as an
				// ICharSequence. A null string stays null and reaches Java as a null reference.
				var jls_value = value == null ? null : new Java.Lang.String (value);
				// The cast picks the ICharSequence overload, which is the registered virtual, so a
				// subclass override of that overload also handles string callers.
				var __ret = Hint ((Java.Lang.ICharSequence) jls_value);
				// Disposing releases the temporary Java string's reference as soon as the call
				// returns instead of waiting for finalization, and the null check skips the case
				// where no string was created.
				if (jls_value != null)
					jls_value.Dispose ();
				return __ret;
			}

			// Callback cache for hintRes, the resource-ID form of hint.
			static Delegate cb_hintRes_I;
			static Delegate GetHintRes_IHandler ()
			{
				if (cb_hintRes_I == null)
					cb_hintRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_HintRes_I));
				return cb_hintRes_I;
			}

			// Bridge for hintRes that forwards the string resource ID to the virtual method.
			static IntPtr n_HintRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HintRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='hintRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("hintRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetHintRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object HintRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is sent as an int, and the text is looked up by the Java method.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("hintRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for inputType, an int setter.
			static Delegate cb_inputType_I;
			static Delegate GetInputType_IHandler ()
			{
				if (cb_inputType_I == null)
					cb_inputType_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_InputType_I));
				return cb_inputType_I;
			}

			// Bridge for inputType. The int flags are forwarded unchanged to the virtual
			// InputType.
			static IntPtr n_InputType_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InputType (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='inputType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("inputType", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetInputType_IHandler")]
			public virtual unsafe global::Java.Lang.Object InputType (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Input type flags travel as one int, and the wrapper does not check them.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("inputType.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for inputTypeRes.
			static Delegate cb_inputTypeRes_I;
			static Delegate GetInputTypeRes_IHandler ()
			{
				if (cb_inputTypeRes_I == null)
					cb_inputTypeRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_InputTypeRes_I));
				return cb_inputTypeRes_I;
			}

			// Bridge for inputTypeRes that hands the resource ID to the virtual method.
			static IntPtr n_InputTypeRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InputTypeRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='inputTypeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("inputTypeRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetInputTypeRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object InputTypeRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is passed unchanged to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("inputTypeRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for letterSpacing, whose Func takes a float because the Java
			// parameter is "F".
			static Delegate cb_letterSpacing_F;
			static Delegate GetLetterSpacing_FHandler ()
			{
				if (cb_letterSpacing_F == null)
					cb_letterSpacing_F = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float, IntPtr> (n_LetterSpacing_F));
				return cb_letterSpacing_F;
			}

			// Bridge for letterSpacing. The float arrives as a JNI float and is forwarded as is,
			// with no peer lookup needed for it.
			static IntPtr n_LetterSpacing_F (IntPtr jnienv, IntPtr native__this, float value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LetterSpacing (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='letterSpacing' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("letterSpacing", "(F)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLetterSpacing_FHandler")]
			public virtual unsafe global::Java.Lang.Object LetterSpacing (float value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float goes into the argument slot unchanged. "(F)" in the key below tells
				// JNI to expect a float, and that key must stay in step with this parameter type.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("letterSpacing.(F)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for letterSpacingRes, which takes an int resource ID rather than a
			// float.
			static Delegate cb_letterSpacingRes_I;
			static Delegate GetLetterSpacingRes_IHandler ()
			{
				if (cb_letterSpacingRes_I == null)
					cb_letterSpacingRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LetterSpacingRes_I));
				return cb_letterSpacingRes_I;
			}

			// Bridge for letterSpacingRes that forwards the resource ID.
			static IntPtr n_LetterSpacingRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LetterSpacingRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='letterSpacingRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("letterSpacingRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLetterSpacingRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object LetterSpacingRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int for Java to resolve.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("letterSpacingRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for lineHeight, one of three line-height forms: plain int, Dp int
			// and resource ID.
			static Delegate cb_lineHeight_I;
			static Delegate GetLineHeight_IHandler ()
			{
				if (cb_lineHeight_I == null)
					cb_lineHeight_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineHeight_I));
				return cb_lineHeight_I;
			}

			// Bridge for lineHeight. The int value is passed to the virtual method exactly as Java
			// sent it.
			static IntPtr n_LineHeight_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineHeight (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineHeight", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineHeight_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineHeight (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is a plain int with no unit conversion in this wrapper.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineHeight.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for lineHeightDp, registered apart from lineHeight because it is a
			// different Java method.
			static Delegate cb_lineHeightDp_I;
			static Delegate GetLineHeightDp_IHandler ()
			{
				if (cb_lineHeightDp_I == null)
					cb_lineHeightDp_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineHeightDp_I));
				return cb_lineHeightDp_I;
			}

			// Bridge for lineHeightDp that forwards the int to the virtual LineHeightDp.
			static IntPtr n_LineHeightDp_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineHeightDp (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineHeightDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineHeightDp", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineHeightDp_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineHeightDp (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed through as is, and any dp handling the name suggests belongs
				// to the Java method.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineHeightDp.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for lineHeightRes.
			static Delegate cb_lineHeightRes_I;
			static Delegate GetLineHeightRes_IHandler ()
			{
				if (cb_lineHeightRes_I == null)
					cb_lineHeightRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineHeightRes_I));
				return cb_lineHeightRes_I;
			}

			// Bridge for lineHeightRes that hands the resource ID to the virtual method.
			static IntPtr n_LineHeightRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineHeightRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineHeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineHeightRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineHeightRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineHeightRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is sent unchanged to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineHeightRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for lineSpacingExtra, an int parameter in this binding.
			static Delegate cb_lineSpacingExtra_I;
			static Delegate GetLineSpacingExtra_IHandler ()
			{
				if (cb_lineSpacingExtra_I == null)
					cb_lineSpacingExtra_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineSpacingExtra_I));
				return cb_lineSpacingExtra_I;
			}

			// Bridge for lineSpacingExtra that forwards the int to the virtual method, so an
			// override can change it.
			static IntPtr n_LineSpacingExtra_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineSpacingExtra (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineSpacingExtra' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineSpacingExtra", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineSpacingExtra_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineSpacingExtra (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The extra spacing is passed as a plain int with no conversion.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineSpacingExtra.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for lineSpacingExtraDp.
			static Delegate cb_lineSpacingExtraDp_I;
			static Delegate GetLineSpacingExtraDp_IHandler ()
			{
				if (cb_lineSpacingExtraDp_I == null)
					cb_lineSpacingExtraDp_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineSpacingExtraDp_I));
				return cb_lineSpacingExtraDp_I;
			}

			// Bridge for lineSpacingExtraDp that forwards the int unchanged.
			static IntPtr n_LineSpacingExtraDp_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineSpacingExtraDp (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineSpacingExtraDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineSpacingExtraDp", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineSpacingExtraDp_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineSpacingExtraDp (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes through as is, and any unit handling is left to Java.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineSpacingExtraDp.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for lineSpacingExtraRes.
			static Delegate cb_lineSpacingExtraRes_I;
			static Delegate GetLineSpacingExtraRes_IHandler ()
			{
				if (cb_lineSpacingExtraRes_I == null)
					cb_lineSpacingExtraRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineSpacingExtraRes_I));
				return cb_lineSpacingExtraRes_I;
			}

			// Bridge for lineSpacingExtraRes that hands the resource ID to the virtual method.
			static IntPtr n_LineSpacingExtraRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineSpacingExtraRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineSpacingExtraRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineSpacingExtraRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineSpacingExtraRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineSpacingExtraRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID as a JNI int, resolved in Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineSpacingExtraRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for lineSpacingMultiplier, a float-parameter setter like
			// letterSpacing.
			static Delegate cb_lineSpacingMultiplier_F;
			static Delegate GetLineSpacingMultiplier_FHandler ()
			{
				if (cb_lineSpacingMultiplier_F == null)
					cb_lineSpacingMultiplier_F = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float, IntPtr> (n_LineSpacingMultiplier_F));
				return cb_lineSpacingMultiplier_F;
			}

			// Bridge for lineSpacingMultiplier. The JNI float is forwarded unchanged to the
			// virtual method.
			static IntPtr n_LineSpacingMultiplier_F (IntPtr jnienv, IntPtr native__this, float value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineSpacingMultiplier (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineSpacingMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("lineSpacingMultiplier", "(F)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineSpacingMultiplier_FHandler")]
			public virtual unsafe global::Java.Lang.Object LineSpacingMultiplier (float value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The multiplier goes into the argument slot as a float, matching the "(F)" part
				// of the method key.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineSpacingMultiplier.(F)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for lineSpacingMultiplierRes, whose parameter is an int resource ID.
			static Delegate cb_lineSpacingMultiplierRes_I;
			static Delegate GetLineSpacingMultiplierRes_IHandler ()
			{
				if (cb_lineSpacingMultiplierRes_I == null)
					cb_lineSpacingMultiplierRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LineSpacingMultiplierRes_I));
				return cb_lineSpacingMultiplierRes_I;
			}

			// Bridge for lineSpacingMultiplierRes that forwards the resource ID.
			static IntPtr n_LineSpacingMultiplierRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LineSpacingMultiplierRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lineSpacingMultiplierRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lineSpacingMultiplierRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLineSpacingMultiplierRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object LineSpacingMultiplierRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int, with the lookup done in Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lineSpacingMultiplierRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for lines, an int setter.
			static Delegate cb_lines_I;
			static Delegate GetLines_IHandler ()
			{
				if (cb_lines_I == null)
					cb_lines_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_Lines_I));
				return cb_lines_I;
			}

			// Bridge for lines that forwards the line count to the virtual Lines.
			static IntPtr n_Lines_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Lines (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='lines' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("lines", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLines_IHandler")]
			public virtual unsafe global::Java.Lang.Object Lines (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The line count is passed as a plain int. Zero or negative values are not
				// rejected here, so Java decides how to treat them.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("lines.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for linesRes.
			static Delegate cb_linesRes_I;
			static Delegate GetLinesRes_IHandler ()
			{
				if (cb_linesRes_I == null)
					cb_linesRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_LinesRes_I));
				return cb_linesRes_I;
			}

			// Bridge for linesRes that hands the resource ID to the virtual method.
			static IntPtr n_LinesRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.LinesRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='linesRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("linesRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetLinesRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object LinesRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID sent unchanged to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("linesRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for maxLines.
			static Delegate cb_maxLines_I;
			static Delegate GetMaxLines_IHandler ()
			{
				if (cb_maxLines_I == null)
					cb_maxLines_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxLines_I));
				return cb_maxLines_I;
			}

			// Bridge for maxLines that forwards the int to the virtual MaxLines.
			static IntPtr n_MaxLines_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxLines (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='maxLines' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxLines", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMaxLines_IHandler")]
			public virtual unsafe global::Java.Lang.Object MaxLines (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The maximum is passed as given, with no check that it is positive or consistent
				// with minLines.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("maxLines.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for maxLinesRes.
			static Delegate cb_maxLinesRes_I;
			static Delegate GetMaxLinesRes_IHandler ()
			{
				if (cb_maxLinesRes_I == null)
					cb_maxLinesRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxLinesRes_I));
				return cb_maxLinesRes_I;
			}

			// Bridge for maxLinesRes that forwards the resource ID.
			static IntPtr n_MaxLinesRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxLinesRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='maxLinesRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxLinesRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMaxLinesRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object MaxLinesRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID as an int for Java to resolve.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("maxLinesRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for maxWidth, the plain-int form among maxWidth, maxWidthDp and
			// maxWidthRes.
			static Delegate cb_maxWidth_I;
			static Delegate GetMaxWidth_IHandler ()
			{
				if (cb_maxWidth_I == null)
					cb_maxWidth_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxWidth_I));
				return cb_maxWidth_I;
			}

			// Bridge for maxWidth that forwards the int to the virtual method.
			static IntPtr n_MaxWidth_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxWidth (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='maxWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxWidth", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMaxWidth_IHandler")]
			public virtual unsafe global::Java.Lang.Object MaxWidth (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The width is passed as a plain int with no conversion in this wrapper.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("maxWidth.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for maxWidthDp.
			static Delegate cb_maxWidthDp_I;
			static Delegate GetMaxWidthDp_IHandler ()
			{
				if (cb_maxWidthDp_I == null)
					cb_maxWidthDp_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxWidthDp_I));
				return cb_maxWidthDp_I;
			}

			// Bridge for maxWidthDp that forwards the int unchanged to the virtual MaxWidthDp.
			static IntPtr n_MaxWidthDp_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxWidthDp (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='maxWidthDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxWidthDp", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMaxWidthDp_IHandler")]
			public virtual unsafe global::Java.Lang.Object MaxWidthDp (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is sent as is, and any dp conversion is done by the Java method.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("maxWidthDp.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for maxWidthRes.
			static Delegate cb_maxWidthRes_I;
			static Delegate GetMaxWidthRes_IHandler ()
			{
				if (cb_maxWidthRes_I == null)
					cb_maxWidthRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MaxWidthRes_I));
				return cb_maxWidthRes_I;
			}

			// Bridge for maxWidthRes that hands the resource ID to the virtual method.
			static IntPtr n_MaxWidthRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MaxWidthRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='maxWidthRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("maxWidthRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMaxWidthRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object MaxWidthRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("maxWidthRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for minLines.
			static Delegate cb_minLines_I;
			static Delegate GetMinLines_IHandler ()
			{
				if (cb_minLines_I == null)
					cb_minLines_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MinLines_I));
				return cb_minLines_I;
			}

			// Bridge for minLines that forwards the int to the virtual MinLines.
			static IntPtr n_MinLines_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MinLines (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='minLines' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("minLines", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMinLines_IHandler")]
			public virtual unsafe global::Java.Lang.Object MinLines (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The minimum is passed unchanged, and the wrapper does not compare it with
				// maxLines.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("minLines.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for minLinesRes.
			static Delegate cb_minLinesRes_I;
			static Delegate GetMinLinesRes_IHandler ()
			{
				if (cb_minLinesRes_I == null)
					cb_minLinesRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_MinLinesRes_I));
				return cb_minLinesRes_I;
			}

			// Bridge for minLinesRes that forwards the resource ID.
			static IntPtr n_MinLinesRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MinLinesRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='minLinesRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("minLinesRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetMinLinesRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object MinLinesRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID sent as an int to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("minLinesRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for singleLine, whose Func takes a bool because the Java parameter
			// is the boolean "Z".
			static Delegate cb_singleLine_Z;
			static Delegate GetSingleLine_ZHandler ()
			{
				if (cb_singleLine_Z == null)
					cb_singleLine_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_SingleLine_Z));
				return cb_singleLine_Z;
			}

			// Bridge for singleLine. The JNI boolean is marshaled to a C# bool before the virtual
			// call.
			static IntPtr n_SingleLine_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SingleLine (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='singleLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("singleLine", "(Z)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetSingleLine_ZHandler")]
			public virtual unsafe global::Java.Lang.Object SingleLine (bool value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed as a JNI boolean, matching the "(Z)" part of the key.
				// Changing the parameter type without changing the key would make the method
				// lookup fail.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("singleLine.(Z)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for singleLineRes, an int resource ID rather than a bool.
			static Delegate cb_singleLineRes_I;
			static Delegate GetSingleLineRes_IHandler ()
			{
				if (cb_singleLineRes_I == null)
					cb_singleLineRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_SingleLineRes_I));
				return cb_singleLineRes_I;
			}

			// Bridge for singleLineRes that forwards the resource ID.
			static IntPtr n_SingleLineRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SingleLineRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='singleLineRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("singleLineRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetSingleLineRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object SingleLineRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID as an int, resolved in Java to the boolean value.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("singleLineRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for text, which takes a java.lang.CharSequence as hint does.
			static Delegate cb_text_Ljava_lang_CharSequence_;
			static Delegate GetText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_text_Ljava_lang_CharSequence_ == null)
					cb_text_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Text_Ljava_lang_CharSequence_));
				return cb_text_Ljava_lang_CharSequence_;
			}

			// Bridge for text. The CharSequence handle is wrapped without ownership and passed to
			// the virtual Text(ICharSequence).
			static IntPtr n_Text_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Text (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='text' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("text", "(Ljava/lang/CharSequence;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Java.Lang.Object Text (global::Java.Lang.ICharSequence value)
			{
				// Makes an owned local reference for the text, or IntPtr.Zero for null, because
				// the ICharSequence may not expose a Handle to borrow.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call sits inside try so that the local reference is always freed by the
					// finally block below, even if Java throws.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("text.(Ljava/lang/CharSequence;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary local reference on every path out of the method.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Silences the same CA1422 analyzer warning as the string overload of Hint.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1422:Validate platform compatibility", Justification = "Suppressing method obsoletion warning.")]
			public global::Java.Lang.Object Text (string value)
			{
				// A non-null string is copied into a temporary Java.Lang.String, while null stays
				// null and reaches Java as a null reference.
				var jls_value = value == null ? null : new Java.Lang.String (value);
				// Goes through the virtual ICharSequence overload, so overrides of that overload
				// also see string callers.
				var __ret = Text ((Java.Lang.ICharSequence) jls_value);
				// Frees the temporary Java string right after the call, and is skipped when the
				// input was null.
				if (jls_value != null)
					jls_value.Dispose ();
				return __ret;
			}

			// Cached callback for textAllCaps, a boolean setter.
			static Delegate cb_textAllCaps_Z;
			static Delegate GetTextAllCaps_ZHandler ()
			{
				if (cb_textAllCaps_Z == null)
					cb_textAllCaps_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_TextAllCaps_Z));
				return cb_textAllCaps_Z;
			}

			// Bridge for textAllCaps that forwards the marshaled bool to the virtual method.
			static IntPtr n_TextAllCaps_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextAllCaps (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textAllCaps' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("textAllCaps", "(Z)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextAllCaps_ZHandler")]
			public virtual unsafe global::Java.Lang.Object TextAllCaps (bool value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is sent as a JNI boolean, signature "(Z)".
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textAllCaps.(Z)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textAllCapsRes.
			static Delegate cb_textAllCapsRes_I;
			static Delegate GetTextAllCapsRes_IHandler ()
			{
				if (cb_textAllCapsRes_I == null)
					cb_textAllCapsRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextAllCapsRes_I));
				return cb_textAllCapsRes_I;
			}

			// Bridge for textAllCapsRes that forwards the resource ID.
			static IntPtr n_TextAllCapsRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextAllCapsRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textAllCapsRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textAllCapsRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextAllCapsRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextAllCapsRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int for Java to resolve.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textAllCapsRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for textAppearanceRes. It has only a resource-ID form, so it has no
			// value counterpart.
			static Delegate cb_textAppearanceRes_I;
			static Delegate GetTextAppearanceRes_IHandler ()
			{
				if (cb_textAppearanceRes_I == null)
					cb_textAppearanceRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextAppearanceRes_I));
				return cb_textAppearanceRes_I;
			}

			// Bridge for textAppearanceRes that hands the style resource ID to the virtual method.
			static IntPtr n_TextAppearanceRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextAppearanceRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textAppearanceRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textAppearanceRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextAppearanceRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextAppearanceRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is passed unchanged, and Java reads the attributes from it.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textAppearanceRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for the ColorStateList form of textColor. It needs its own field
			// because the int form below is a separate Java overload with a separate registration.
			static Delegate cb_textColor_Landroid_content_res_ColorStateList_;
			static Delegate GetTextColor_Landroid_content_res_ColorStateList_Handler ()
			{
				if (cb_textColor_Landroid_content_res_ColorStateList_ == null)
					cb_textColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_TextColor_Landroid_content_res_ColorStateList_));
				return cb_textColor_Landroid_content_res_ColorStateList_;
			}

			// Bridge for textColor(ColorStateList). The ColorStateList handle is wrapped without
			// ownership and the virtual overload is called.
			static IntPtr n_TextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColor (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("textColor", "(Landroid/content/res/ColorStateList;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColor_Landroid_content_res_ColorStateList_Handler")]
			public virtual unsafe global::Java.Lang.Object TextColor (global::Android.Content.Res.ColorStateList value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ColorStateList is sent as a null reference, and otherwise its handle is
				// borrowed.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The two textColor overloads share a Java name, so the signature in the key picks
				// this one. For example, "textColor.(Landroid/content/res/ColorStateList;)..."
				// resolves to a different method ID from "textColor.(I)...".
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColor.(Landroid/content/res/ColorStateList;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for the int color form of textColor.
			static Delegate cb_textColor_I;
			static Delegate GetTextColor_IHandler ()
			{
				if (cb_textColor_I == null)
					cb_textColor_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextColor_I));
				return cb_textColor_I;
			}

			// Bridge for textColor(int). The color arrives as a primitive and goes to the virtual
			// TextColor(int).
			static IntPtr n_TextColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColor (color));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textColor", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColor_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextColor (int color)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color is a raw int, and any packed color value is passed through as given.
				__args [0] = new JniArgumentValue (color);
				// The "(I)" key selects the int overload of textColor rather than the
				// ColorStateList one.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColor.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for the ColorStateList form of textColorHint.
			static Delegate cb_textColorHint_Landroid_content_res_ColorStateList_;
			static Delegate GetTextColorHint_Landroid_content_res_ColorStateList_Handler ()
			{
				if (cb_textColorHint_Landroid_content_res_ColorStateList_ == null)
					cb_textColorHint_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_TextColorHint_Landroid_content_res_ColorStateList_));
				return cb_textColorHint_Landroid_content_res_ColorStateList_;
			}

			// Bridge for textColorHint(ColorStateList) that wraps the borrowed argument handle and
			// calls the virtual overload.
			static IntPtr n_TextColorHint_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var value = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColorHint (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColorHint' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("textColorHint", "(Landroid/content/res/ColorStateList;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColorHint_Landroid_content_res_ColorStateList_Handler")]
			public virtual unsafe global::Java.Lang.Object TextColorHint (global::Android.Content.Res.ColorStateList value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state list maps to IntPtr.Zero.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The key's signature tells this overload apart from the int form of
				// textColorHint.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColorHint.(Landroid/content/res/ColorStateList;)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for the int color form of textColorHint.
			static Delegate cb_textColorHint_I;
			static Delegate GetTextColorHint_IHandler ()
			{
				if (cb_textColorHint_I == null)
					cb_textColorHint_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextColorHint_I));
				return cb_textColorHint_I;
			}

			// Bridge for textColorHint(int) that forwards the color unchanged.
			static IntPtr n_TextColorHint_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColorHint (color));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColorHint' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textColorHint", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColorHint_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextColorHint (int color)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color int is passed as given.
				__args [0] = new JniArgumentValue (color);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColorHint.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textColorHintRes.
			static Delegate cb_textColorHintRes_I;
			static Delegate GetTextColorHintRes_IHandler ()
			{
				if (cb_textColorHintRes_I == null)
					cb_textColorHintRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextColorHintRes_I));
				return cb_textColorHintRes_I;
			}

			// Bridge for textColorHintRes that forwards the resource ID.
			static IntPtr n_TextColorHintRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColorHintRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColorHintRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textColorHintRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColorHintRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextColorHintRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID for Java to resolve into a hint color.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColorHintRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textColorRes, the resource form sitting beside the two textColor
			// overloads.
			static Delegate cb_textColorRes_I;
			static Delegate GetTextColorRes_IHandler ()
			{
				if (cb_textColorRes_I == null)
					cb_textColorRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextColorRes_I));
				return cb_textColorRes_I;
			}

			// Bridge for textColorRes that hands the resource ID to the virtual method.
			static IntPtr n_TextColorRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextColorRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textColorRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextColorRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextColorRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textColorRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textRes, the resource-ID form of text.
			static Delegate cb_textRes_I;
			static Delegate GetTextRes_IHandler ()
			{
				if (cb_textRes_I == null)
					cb_textRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextRes_I));
				return cb_textRes_I;
			}

			// Bridge for textRes that forwards the string resource ID.
			static IntPtr n_TextRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource ID is sent as an int, and the text is looked up by Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for textSize, the plain-int form among textSize, textSizeDp and
			// textSizeRes.
			static Delegate cb_textSize_I;
			static Delegate GetTextSize_IHandler ()
			{
				if (cb_textSize_I == null)
					cb_textSize_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextSize_I));
				return cb_textSize_I;
			}

			// Bridge for textSize that forwards the int to the virtual TextSize.
			static IntPtr n_TextSize_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextSize (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textSize", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextSize_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextSize (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The size is a plain int, sent without unit conversion.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textSize.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textSizeDp.
			static Delegate cb_textSizeDp_I;
			static Delegate GetTextSizeDp_IHandler ()
			{
				if (cb_textSizeDp_I == null)
					cb_textSizeDp_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextSizeDp_I));
				return cb_textSizeDp_I;
			}

			// Bridge for textSizeDp that forwards the int unchanged.
			static IntPtr n_TextSizeDp_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextSizeDp (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textSizeDp' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textSizeDp", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextSizeDp_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextSizeDp (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes through as is, and any dp handling belongs to the Java method.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textSizeDp.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textSizeRes.
			static Delegate cb_textSizeRes_I;
			static Delegate GetTextSizeRes_IHandler ()
			{
				if (cb_textSizeRes_I == null)
					cb_textSizeRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextSizeRes_I));
				return cb_textSizeRes_I;
			}

			// Bridge for textSizeRes that hands the resource ID to the virtual method.
			static IntPtr n_TextSizeRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextSizeRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textSizeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textSizeRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextSizeRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextSizeRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID packed as an int for Java to resolve.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textSizeRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Cached callback for textStyle, an int setter.
			static Delegate cb_textStyle_I;
			static Delegate GetTextStyle_IHandler ()
			{
				if (cb_textStyle_I == null)
					cb_textStyle_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextStyle_I));
				return cb_textStyle_I;
			}

			// Bridge for textStyle that forwards the style int to the virtual TextStyle.
			static IntPtr n_TextStyle_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextStyle (value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textStyle", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextStyle_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextStyle (int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The style value is a bare int, and combined flags pass through unchanged.
				__args [0] = new JniArgumentValue (value);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textStyle.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Callback cache for textStyleRes, the last setter of the builder.
			static Delegate cb_textStyleRes_I;
			static Delegate GetTextStyleRes_IHandler ()
			{
				if (cb_textStyleRes_I == null)
					cb_textStyleRes_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_TextStyleRes_I));
				return cb_textStyleRes_I;
			}

			// Bridge for textStyleRes that forwards the resource ID.
			static IntPtr n_TextStyleRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TextStyleRes (resId));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.BaseStyleBuilder']/method[@name='textStyleRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("textStyleRes", "(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", "GetTextStyleRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object TextStyleRes (int resId)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Resource ID sent as an int to Java.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("textStyleRes.(I)Landroid/widget/TextViewStyleApplier$BaseStyleBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		[global::Android.Runtime.Register ("android/widget/TextViewStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		internal partial class BaseStyleBuilderInvoker : BaseStyleBuilder {

			/// <summary>
			/// Concrete subclass that the runtime can instantiate to wrap a Java BaseStyleBuilder
			/// object when no more specific managed type applies. BaseStyleBuilder itself is
			/// abstract and cannot be created, so lookups in the bridge methods above may need this
			/// class.
			/// </summary>
			public BaseStyleBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Points lookups at the Invoker's own table, which names the same Java class as
			/// BaseStyleBuilder.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdType reports the Invoker's managed type, while ThresholdClass is not
			/// overridden and is therefore inherited from BaseStyleBuilder.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Separate static table under the BaseStyleBuilder Java name, with
			/// BaseStyleBuilderInvoker as its managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextViewStyleApplier$BaseStyleBuilder", typeof (BaseStyleBuilderInvoker));

		}

		/// <summary>
		/// <para>A style builder for <code><see cref="global::Android.Widget.TextView" /></code>s. See the docs on <code><see cref="global::Android.Widget.TextViewStyleApplier" /></code> for a usage guide. </para>
		/// </summary>
		/// <java-name>
		/// android/widget/TextViewStyleApplier$StyleBuilder</java-name>
		[global::Android.Runtime.Register ("android/widget/TextViewStyleApplier$StyleBuilder", DoNotGenerateAcw=true)]
		public sealed partial class StyleBuilder : global::Android.Widget.TextViewStyleApplier.BaseStyleBuilder
		{

			/// <summary>
			/// Class handle for TextViewStyleApplier$StyleBuilder. It hides the inherited
			/// BaseStyleBuilder class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this sealed builder's own table, so inherited setters called on a
			/// StyleBuilder still use keys whose signatures name BaseStyleBuilder but are resolved
			/// through this table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values naming the StyleBuilder Java class and managed type. Because the
			/// class is sealed, these always match the exact type of any StyleBuilder wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal activation constructor, reached when GetObject wraps a StyleBuilder
			/// reference returned from Java, as in Builder and AddDefault.
			/// </summary>
			internal StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static member table for the StyleBuilder Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextViewStyleApplier$StyleBuilder", typeof (StyleBuilder));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.StyleBuilder']/constructor[@name='TextViewStyleApplier.StyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StyleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached, in the same way as the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				// No-argument creation in two phases around SetHandle, matching the "()V"
				// signature with a null argument pointer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.StyleBuilder']/constructor[@name='TextViewStyleApplier.StyleBuilder' and count(parameter)=1 and parameter[1][@type='android.widget.TextViewStyleApplier']]"
			[Register (".ctor", "(Landroid/widget/TextViewStyleApplier;)V", "")]
			public unsafe StyleBuilder (global::Android.Widget.TextViewStyleApplier applier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A null applier is sent as a null reference. A non-null one lends its existing
				// handle, which stays valid because of the KeepAlive below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (applier == null ? IntPtr.Zero : ((global::Java.Lang.Object) applier).Handle);
				// Creation in two phases with the "(Landroid/widget/TextViewStyleApplier;)V"
				// signature. Unlike the base builder's applier constructor, the parameter is typed
				// as TextViewStyleApplier, so only that wrapper type can be passed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextViewStyleApplier;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextViewStyleApplier;)V", this, __args);
				// Keeps the applier wrapper reachable until creation has finished using its
				// handle.
				GC.KeepAlive (applier);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.widget']/class[@name='TextViewStyleApplier.StyleBuilder']/method[@name='addDefault' and count(parameter)=0]"
			[Register ("addDefault", "()Landroid/widget/TextViewStyleApplier$StyleBuilder;", "")]
			public unsafe global::Android.Widget.TextViewStyleApplier.StyleBuilder AddDefault ()
			{
				// InvokeAbstractObjectMethod always dispatches virtually. Unlike the inherited
				// setters, the result is typed StyleBuilder, because the Java method's return type
				// in its signature is StyleBuilder itself and not the type parameter. GetObject
				// takes over the returned local reference, and a null return yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextViewStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addDefault.()Landroid/widget/TextViewStyleApplier$StyleBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
