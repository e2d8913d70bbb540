/*
 * Exposes a Java style applier for view groups and its nested builder classes to managed code
 * through JNI. Each managed call packs its arguments into a stack-allocated JniArgumentValue array
 * and invokes the Java member by a "name.signature" id through a per-class JniPeerMembers table,
 * then wraps any returned reference as a managed peer. The builder setters are virtual and
 * registered with connector handlers, so when Java calls them on a managed subclass, control comes
 * back through static n_ callbacks into the managed override. Constructors first check whether
 * this instance already has a Java handle, and only if not do they create the Java object in a
 * start, set-handle, finish sequence.
 */
using System;
using Android.Runtime;
using Com.Airbnb.Paris;
using Java.Interop;

namespace Android.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier']"
	[global::Android.Runtime.Register ("android/view/ViewGroupStyleApplier", DoNotGenerateAcw=true)]
	public sealed class ViewGroupStyleApplier : global::Com.Airbnb.Paris.StyleApplier {
		/// <summary>
		/// Member table bound to this Java class name; every instance and static invocation in this
		/// class resolves its method ids through it, and the class handle and managed type reported
		/// below are read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroupStyleApplier", typeof (ViewGroupStyleApplier));
		/// <summary>
		/// Overriding this makes calls inherited from the base class resolve against this Java
		/// class rather than the parent's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Raw JNI class handle for this Java type; "new" hides the inherited member of the same
		/// name, so each nested class reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's Java type to the base runtime, paired with the managed type below,
		/// so it can tell this exact bound type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		  /// <summary>
		  /// Wraps an existing Java reference without creating a new object; transfer states
		  /// whether the wrapper takes ownership of that reference.
		  /// </summary>
		  internal ViewGroupStyleApplier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		  {
		  }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier']/constructor[@name='ViewGroupStyleApplier' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register (".ctor", "(Landroid/view/ViewGroup;)V", "")]
		public unsafe ViewGroupStyleApplier (global::Android.Views.ViewGroup view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so creating
			// a second one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: one ViewGroup parameter, void return.
			const string __id = "(Landroid/view/ViewGroup;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view is passed to Java as a null reference instead of failing on the managed
			// side.
			__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// GetType() is passed so a managed subclass is created as its own Java type; SetHandle
			// must bind the new reference to this instance before FinishCreateInstance, which
			// works on the already bound peer.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the raw handle of view went into the argument array, so this keeps the managed
			// wrapper from being collected before the JNI call has finished with it.
			GC.KeepAlive (view);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier']/method[@name='applyDefault' and count(parameter)=0]"
		[Register ("applyDefault", "()V", "")]
		public unsafe void ApplyDefault ()
		{
			// The id joins the Java method name and its JNI signature: no parameters, void return.
			const string __id = "applyDefault.()V";
			try {
				// Null arguments because the method takes none; the empty finally has nothing to
				// release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier']/method[@name='assertStylesContainSameAttributes' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("assertStylesContainSameAttributes", "(Landroid/content/Context;)V", "")]
		public static unsafe void AssertStylesContainSameAttributes (global::Android.Content.Context context)
		{
			// Static method id: one Context parameter, void return.
			const string __id = "assertStylesContainSameAttributes.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Invoked through the static table, so no Java instance is involved.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Placed in finally so the context stays reachable even if the Java call throws.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Landroid/view/ViewGroupStyleApplier$StyleBuilder;", "")]
		public unsafe global::Android.View.ViewGroupStyleApplier.StyleBuilder Builder ()
		{
			// Returns the nested StyleBuilder type, as the JNI return descriptor states.
			const string __id = "builder.()Landroid/view/ViewGroupStyleApplier$StyleBuilder;";
			try {
				// TransferLocalRef hands the local reference returned by JNI to the new wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The Java generic parameters B and A are not carried into C#, so the setters below return
		/// Java.Lang.Object and callers must cast the result to the builder type they expect.
		/// </summary>
		[global::Android.Runtime.Register ("android/view/ViewGroupStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B extends android.view.ViewGroupStyleApplier.BaseStyleBuilder<B, A>", "A extends com.airbnb.paris.StyleApplier<?, ?>"})]
		public abstract class BaseStyleBuilder : global::Android.View.ViewStyleApplier.BaseStyleBuilder {

			// Separate member table for the nested Java class; its methods are not looked up
			// through the outer class's table.
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroupStyleApplier$BaseStyleBuilder", typeof (BaseStyleBuilder));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			  // Protected so subclasses and the invoker type can wrap an existing Java reference.
			  protected BaseStyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			  {
			  }

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/constructor[@name='ViewGroupStyleApplier.BaseStyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BaseStyleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation when this instance is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// No-argument constructor, so null is passed where the argument array would go.
				const string __id = "()V";
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/constructor[@name='ViewGroupStyleApplier.BaseStyleBuilder' and count(parameter)=1 and parameter[1][@type='com.airbnb.paris.StyleApplier']]"
			[Register (".ctor", "(Lcom/airbnb/paris/StyleApplier;)V", "")]
			public unsafe BaseStyleBuilder (global::Java.Lang.Object applier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: return early if a Java object is already
				// bound.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/airbnb/paris/StyleApplier;)V";
				// Unlike the other constructors, this takes a new local reference to applier
				// rather than its Handle, and the reference must be deleted once construction
				// ends.
				var native_applier = JNIEnv.ToLocalJniHandle (applier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_applier);
					JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Runs in finally so the local reference is released even when creating the
					// Java object throws.
					JNIEnv.DeleteLocalRef (native_applier);
				}
			}

			// Cached delegate for the Java-to-managed callback; built on first request and reused
			// afterwards.
			static Delegate cb_animateLayoutChanges_Z;
			// Its name matches the third Register argument on AnimateLayoutChanges, which is how
			// the runtime finds the handler when a managed subclass registers native methods.
			static Delegate GetAnimateLayoutChanges_ZHandler ()
			{
				if (cb_animateLayoutChanges_Z == null)
					cb_animateLayoutChanges_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_AnimateLayoutChanges_Z);
				return cb_animateLayoutChanges_Z;
			}

			// Entry point from Java: looks up the managed peer for native__this without taking
			// ownership, calls the virtual method so any managed override runs, then returns a
			// fresh local reference for Java.
			static IntPtr n_AnimateLayoutChanges_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnimateLayoutChanges (value));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='animateLayoutChanges' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("animateLayoutChanges", "(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetAnimateLayoutChanges_ZHandler")]
			public virtual unsafe global::Java.Lang.Object AnimateLayoutChanges (bool value)
			{
				// Java returns the builder type here, but the managed signature is erased to
				// Java.Lang.Object.
				const string __id = "animateLayoutChanges.(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed directly as a JNI boolean; no handle or KeepAlive is
					// needed.
					__args [0] = new JniArgumentValue (value);
					// Virtual invocation, so a Java-side override of this method is the one that
					// runs.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for the resource-id variant, created lazily like the
			// others.
			static Delegate cb_animateLayoutChangesRes_I;
			static Delegate GetAnimateLayoutChangesRes_IHandler ()
			{
				if (cb_animateLayoutChangesRes_I == null)
					cb_animateLayoutChangesRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AnimateLayoutChangesRes_I);
				return cb_animateLayoutChangesRes_I;
			}

			// Same callback pattern, but with an int resource id in place of a literal value.
			static IntPtr n_AnimateLayoutChangesRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnimateLayoutChangesRes (resId));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='animateLayoutChangesRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("animateLayoutChangesRes", "(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetAnimateLayoutChangesRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object AnimateLayoutChangesRes (int resId)
			{
				// Takes a resource id instead of a bool; the value is resolved on the Java side.
				const string __id = "animateLayoutChangesRes.(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for ApplyTo, built the first time the handler is requested.
			static Delegate cb_applyTo_Landroid_view_ViewGroup_;
			static Delegate GetApplyTo_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_applyTo_Landroid_view_ViewGroup_ == null)
					cb_applyTo_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyTo_Landroid_view_ViewGroup_);
				return cb_applyTo_Landroid_view_ViewGroup_;
			}

			// Both references come from Java, so they are wrapped with DoNotTransfer and the
			// caller keeps ownership of them.
			static IntPtr n_ApplyTo_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup view = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_view, JniHandleOwnership.DoNotTransfer);
				// The result is converted to a new local reference, which Java receives as the
				// return value.
				return JNIEnv.ToLocalJniHandle (__this.ApplyTo (view));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='applyTo' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			[Register ("applyTo", "(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetApplyTo_Landroid_view_ViewGroup_Handler")]
			public virtual unsafe global::Java.Lang.Object ApplyTo (global::Android.Views.ViewGroup view)
			{
				const string __id = "applyTo.(Landroid/view/ViewGroup;)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view becomes IntPtr.Zero, so the null check is left to the Java
					// method.
					__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps view reachable until the JNI call returns, including when it throws.
					GC.KeepAlive (view);
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for ClipChildren.
			static Delegate cb_clipChildren_Z;
			static Delegate GetClipChildren_ZHandler ()
			{
				if (cb_clipChildren_Z == null)
					cb_clipChildren_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ClipChildren_Z);
				return cb_clipChildren_Z;
			}

			// Java-to-managed bridge for ClipChildren; the managed virtual method may be
			// overridden.
			static IntPtr n_ClipChildren_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ClipChildren (value));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='clipChildren' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("clipChildren", "(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetClipChildren_ZHandler")]
			public virtual unsafe global::Java.Lang.Object ClipChildren (bool value)
			{
				// Boolean setter id; the return type is again erased to Java.Lang.Object.
				const string __id = "clipChildren.(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for the resource-id form of ClipChildren.
			static Delegate cb_clipChildrenRes_I;
			static Delegate GetClipChildrenRes_IHandler ()
			{
				if (cb_clipChildrenRes_I == null)
					cb_clipChildrenRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ClipChildrenRes_I);
				return cb_clipChildrenRes_I;
			}

			// Bridges the resource-id form into the managed virtual method.
			static IntPtr n_ClipChildrenRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ClipChildrenRes (resId));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='clipChildrenRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("clipChildrenRes", "(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetClipChildrenRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object ClipChildrenRes (int resId)
			{
				// Resource-id form; the int is passed through unchanged.
				const string __id = "clipChildrenRes.(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for ClipToPadding.
			static Delegate cb_clipToPadding_Z;
			static Delegate GetClipToPadding_ZHandler ()
			{
				if (cb_clipToPadding_Z == null)
					cb_clipToPadding_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ClipToPadding_Z);
				return cb_clipToPadding_Z;
			}

			// Java-to-managed bridge for ClipToPadding.
			static IntPtr n_ClipToPadding_Z (IntPtr jnienv, IntPtr native__this, bool value)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ClipToPadding (value));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='clipToPadding' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("clipToPadding", "(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetClipToPadding_ZHandler")]
			public virtual unsafe global::Java.Lang.Object ClipToPadding (bool value)
			{
				// Boolean form of ClipToPadding.
				const string __id = "clipToPadding.(Z)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

			// Cached callback delegate for the resource-id form of ClipToPadding.
			static Delegate cb_clipToPaddingRes_I;
			static Delegate GetClipToPaddingRes_IHandler ()
			{
				if (cb_clipToPaddingRes_I == null)
					cb_clipToPaddingRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ClipToPaddingRes_I);
				return cb_clipToPaddingRes_I;
			}

			// Bridges the resource-id form of ClipToPadding.
			static IntPtr n_ClipToPaddingRes_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder __this = global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ClipToPaddingRes (resId));
			}

#pragma warning disable 0169
			// This method is repeated in following places:
			//   Android.View.ViewGroupStyleApplier/BaseStyleBuilder (Android.View.ViewGroupStyleApplier.BaseStyleBuilder)
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.BaseStyleBuilder']/method[@name='clipToPaddingRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("clipToPaddingRes", "(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;", "GetClipToPaddingRes_IHandler")]
			public virtual unsafe global::Java.Lang.Object ClipToPaddingRes (int resId)
			{
				// Resource-id form of ClipToPadding; the last setter in this builder.
				const string __id = "clipToPaddingRes.(I)Landroid/view/ViewGroupStyleApplier$BaseStyleBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// A concrete subclass registered under the same Java class name, so the runtime can wrap a
		/// Java instance typed as the abstract builder, which it cannot create directly.
		/// </summary>
		[global::Android.Runtime.Register ("android/view/ViewGroupStyleApplier$BaseStyleBuilder", DoNotGenerateAcw=true)]
		internal class BaseStyleBuilderInvoker : BaseStyleBuilder {

			/// <summary>
			/// Only the handle-wrapping constructor exists, so this type never creates Java objects
			/// itself.
			/// </summary>
			public BaseStyleBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Own member table for the same Java class; ThresholdClass is not overridden here and
			/// comes from BaseStyleBuilder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroupStyleApplier$BaseStyleBuilder", typeof (BaseStyleBuilderInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.StyleBuilder']"
		[global::Android.Runtime.Register ("android/view/ViewGroupStyleApplier$StyleBuilder", DoNotGenerateAcw=true)]
		public sealed class StyleBuilder : global::Android.View.ViewGroupStyleApplier.BaseStyleBuilder {
			/// <summary>
			/// Member table for the concrete builder class, which inherits the setters above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroupStyleApplier$StyleBuilder", typeof (StyleBuilder));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			  internal StyleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			  {
			  }

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.StyleBuilder']/constructor[@name='ViewGroupStyleApplier.StyleBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe StyleBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Return early if a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// Same no-argument creation sequence as the base builder, but against this class's
				// table.
				const string __id = "()V";
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.StyleBuilder']/constructor[@name='ViewGroupStyleApplier.StyleBuilder' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroupStyleApplier']]"
			[Register (".ctor", "(Landroid/view/ViewGroupStyleApplier;)V", "")]
			public unsafe StyleBuilder (global::Android.View.ViewGroupStyleApplier applier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Guard against binding a second Java object to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor that takes the outer applier, passed by handle, with null sent as a
				// null reference.
				const string __id = "(Landroid/view/ViewGroupStyleApplier;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) applier) == null ? IntPtr.Zero : ((global::Java.Lang.Object) applier).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps applier reachable until the Java constructor has run.
				GC.KeepAlive (applier);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='android.view']/class[@name='ViewGroupStyleApplier.StyleBuilder']/method[@name='addDefault' and count(parameter)=0]"
			[Register ("addDefault", "()Landroid/view/ViewGroupStyleApplier$StyleBuilder;", "")]
			public unsafe global::Android.View.ViewGroupStyleApplier.StyleBuilder AddDefault ()
			{
				// Unlike the inherited setters, this returns the concrete StyleBuilder type, so no
				// cast is needed.
				const string __id = "addDefault.()Landroid/view/ViewGroupStyleApplier$StyleBuilder;";
				try {
					// Abstract-style dispatch with no arguments; the returned local reference is
					// owned by the new wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.View.ViewGroupStyleApplier.StyleBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
