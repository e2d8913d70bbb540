/*
 * Lets .NET code use a Java error-panel view through JNI. Its text, button-text, button-visibility
 * and image setters forward to the Java object, and its constructors create and bind that object.
 * The file also bridges the Java click-listener interface in both directions.
 * IOnErrorButtonClickListenerInvoker wraps a listener that exists only in Java, so managed code
 * can call it. IOnErrorButtonClickListenerImplementor is a Java-visible object whose
 * onErrorButtonClick calls raise the .NET ErrorButtonClick event. Subscribing to that event
 * creates an implementor if none is live and installs it through OnErrorButtonClickListener.
 * Removing the last handler sets the Java listener back to null.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView", DoNotGenerateAcw=true)]
	public sealed class PlayerErrorView : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {
		/// <summary>
		/// Raw JNI handle of this view's Java class, for code in the assembly that needs the class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets inherited ConstraintLayout members resolve against this Java class through the
			// shared table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		protected override IntPtr ThresholdClass {
			// Used with ThresholdType when the runtime decides how inherited calls on an instance
			// are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java error view, for example one inflated from layout, without
		/// creating a new Java object. The transfer argument decides who owns the passed reference.
		/// </summary>
		internal PlayerErrorView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/constructor[@name='PlayerErrorView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe PlayerErrorView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this instance is bound to a Java object, so a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocate, bind, then construct: the local reference from StartCreateInstance
				// becomes this instance's handle before the Java constructor runs through
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only context's handle went into __args, so context is held until the JNI calls
				// return.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/constructor[@name='PlayerErrorView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe PlayerErrorView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is allowed and is passed to Java as a null AttributeSet.
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/constructor[@name='PlayerErrorView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe PlayerErrorView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr crosses as a plain int. As in Android View constructors, 0 means no
				// default style attribute.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// One member table per class, shared by all instances. It caches method IDs under the
		/// name-plus-signature keys used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView", typeof (PlayerErrorView));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMemberTypes.NonPublicProperties' in call to target method. The parameter of method does not have matching annotations.", Justification = "fine")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener? OnErrorButtonClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='getOnErrorButtonClickListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOnErrorButtonClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener;", "")]
			get {
				// Java returns a null reference when no listener is set, and GetObject then gives
				// null. Otherwise GetObject returns the listener's existing managed peer, such as
				// the implementor, or wraps a Java-only listener in the invoker type that the
				// interface's Register attribute names.
				const string __id = "getOnErrorButtonClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='setOnErrorButtonClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlayerErrorView.OnErrorButtonClickListener']]"
			[global::Android.Runtime.Register ("setOnErrorButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener;)V", "")]
			set {
				// Setting null clears the listener on the Java side. Any
				// IOnErrorButtonClickListener works, since only its Java handle is passed.
				const string __id = "setOnErrorButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only value's handle was copied, so value is kept alive until Java has
					// received it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Points to the implementor that backs ErrorButtonClick. The event accessors can find and
		/// reuse it through this reference, and because it is weak, the view does not hold the
		/// implementor strongly.
		/// </summary>
		global::System.WeakReference? weak_implementor___SetOnErrorButtonClickListener;

		public event global::System.EventHandler ErrorButtonClick {
			add {
				// Finds the live implementor through the weak reference, or builds one with
				// __CreateIOnErrorButtonClickListenerImplementor and installs it with the setter
				// lambda. It then adds the handler to the implementor's Handler. Later
				// subscriptions reuse the same implementor, so Java keeps seeing a single listener
				// however many handlers there are.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListenerImplementor>(
						ref weak_implementor___SetOnErrorButtonClickListener,
						__CreateIOnErrorButtonClickListenerImplementor,
						__v => OnErrorButtonClickListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor's Handler. When __IsEmpty then reports
				// no handlers left, the listener lambda sets OnErrorButtonClickListener to null.
				// Example: after two subscriptions, the first removal leaves the Java listener
				// installed and the second clears it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListenerImplementor> (
						ref weak_implementor___SetOnErrorButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListenerImplementor.__IsEmpty,
						__v => OnErrorButtonClickListener = null,
						__h => __h.Handler -= value);
			}
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListenerImplementor __CreateIOnErrorButtonClickListenerImplementor ()
		{
			// Passing this makes the view the sender of every ErrorButtonClick callback.
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='setButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setButtonText", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe void SetButtonText (string? text)
		{
			const string __id = "setButtonText.(Ljava/lang/String;)V";
			// text is copied into a new Java string local reference, which the finally block
			// deletes even if the JNI call throws.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='setButtonVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setButtonVisibility", "(Z)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe void SetButtonVisibility (bool visible)
		{
			const string __id = "setButtonVisibility.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A plain boolean crosses JNI; what true and false do to the button is decided by
				// the Java implementation.
				__args [0] = new global::Java.Interop.JniArgumentValue (visible);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='setImageDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setImageDrawable", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe void SetImageDrawable (int drawableRes)
		{
			const string __id = "setImageDrawable.(I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is forwarded unchanged as a resource ID. Nothing on the managed side
				// checks or resolves it, and it is not a Drawable object.
				__args [0] = new global::Java.Interop.JniArgumentValue (drawableRes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='PlayerErrorView']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
		public unsafe void SetText (string? text)
		{
			const string __id = "setText.(Ljava/lang/String;)V";
			// The same copy-then-delete pattern as SetButtonText: the Java string lives only for
			// this one call.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='PlayerErrorView.OnErrorButtonClickListener']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener", DoNotGenerateAcw=true)]
		internal class IOnErrorButtonClickListenerInvoker : global::Java.Lang.Object, IOnErrorButtonClickListener {

			/// <summary>
			/// Handle of the listener interface's own class, used by Validate for its instance-of
			/// check. It differs from the per-instance class_ref field, which holds the concrete
			/// class.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base machinery at the interface's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			protected override IntPtr ThresholdClass {
				// Returns the instance field class_ref, the concrete Java class of the wrapped
				// listener, and not the interface or the outer view's class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			protected override global::System.Type ThresholdType {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member table for the Java listener interface, located by its nested-type name with
			/// $.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener", typeof (IOnErrorButtonClickListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor
			/// creates it, Dispose releases it, and OnErrorButtonClick looks up its method ID
			/// through it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object already registered for the handle when there is one, and
			/// does not always build a new invoker.
			/// </summary>
			public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so an object that does not
				// implement the Java interface causes an InvalidCastException naming its real
				// class before any wrapper exists.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
							string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.PlayerErrorView.OnErrorButtonClickListener"));
				return handle;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference, then zeroes it, so a second Dispose call
				// skips the delete. Base disposal runs last.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnErrorButtonClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference valid only in the current JNI frame. It
				// is promoted to a global reference so it outlives this call, and the local one is
				// then freed.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the native onErrorButtonClick callback, created once on first
			/// request and then reused.
			/// </summary>
			static Delegate? cb_onErrorButtonClick;
			/// <summary>
			/// Named in the interface method's Register attribute; the runtime calls it to get the
			/// native handler for Java's onErrorButtonClick.
			/// </summary>
			static Delegate GetOnErrorButtonClickHandler ()
			{
				if (cb_onErrorButtonClick == null)
					cb_onErrorButtonClick = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnErrorButtonClick);
				return cb_onErrorButtonClick;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			static void n_OnErrorButtonClick (IntPtr jnienv, IntPtr native__this)
			{
				// Runs when Java calls onErrorButtonClick on an object backed by managed code. It
				// maps native__this back to that managed listener without taking over the
				// reference, then dispatches to that listener's OnErrorButtonClick, which for the
				// implementor raises ErrorButtonClick.
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnErrorButtonClick ();
			}

			/// <summary>
			/// Method ID cache for this invoker instance; zero means not yet looked up.
			/// </summary>
			IntPtr id_onErrorButtonClick;
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			public unsafe void OnErrorButtonClick ()
			{
				// The ID is looked up once from the concrete class, then reused. The call goes to
				// the Java object's own onErrorButtonClick.
				if (id_onErrorButtonClick == IntPtr.Zero)
					id_onErrorButtonClick = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onErrorButtonClick", "()V");
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onErrorButtonClick);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='PlayerErrorView.OnErrorButtonClickListener']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView$OnErrorButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView/IOnErrorButtonClickListenerInvoker")]
		public interface IOnErrorButtonClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='PlayerErrorView.OnErrorButtonClickListener']/method[@name='onErrorButtonClick' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			[global::Android.Runtime.Register ("onErrorButtonClick", "()V", "GetOnErrorButtonClickHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView/IOnErrorButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
			void OnErrorButtonClick ();

		}

		/// <summary>
		/// Registered under a Java class name, so an instance of this class can be passed to
		/// setOnErrorButtonClickListener as a real Java listener object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView_OnErrorButtonClickListenerImplementor")]
		internal sealed class IOnErrorButtonClickListenerImplementor : global::Java.Lang.Object, IOnErrorButtonClickListener {

			/// <summary>
			/// The object given to the constructor, the view when created through
			/// __CreateIOnErrorButtonClickListenerImplementor. It is passed as sender to every
			/// handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Combined delegate of all ErrorButtonClick subscribers. The event accessors add to it
			/// and remove from it directly, and null means none are left.
			/// </summary>
			public global::System.EventHandler? Handler;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "fine")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "fine")]
			public unsafe IOnErrorButtonClickListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java side with its no-argument constructor and binds this instance
				// to it before storing sender.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			public void OnErrorButtonClick ()
			{
				// Copying Handler to a local first means that a handler removed between the null
				// check and the call cannot leave a null delegate to invoke. With no handlers the
				// click is ignored. Each call gets a new, empty EventArgs.
				var __h = Handler;
				if (__h != null) __h (sender, new EventArgs ());
			}

			internal static bool __IsEmpty (IOnErrorButtonClickListenerImplementor value)
			{
				// The event's remove accessor uses this test to decide whether the Java listener
				// should be cleared.
				return value.Handler == null;
			}
		}
	}
}
