/*
 * Exposes a Java Android view class, a ConstraintLayout subclass, to C#, along with six of its
 * nested LiveData observer classes. Each type keeps one static JniPeerMembers table keyed by its
 * Java class name, and every member forwards through that table by JNI signature. Calls run in two
 * directions. Managed callers go through the public members, which pack arguments into
 * stack-allocated JniArgumentValue slots and invoke the Java method. Java calls into a managed
 * subclass's override go through the static n_ callbacks, which the Register attributes link by
 * naming their handler getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer", DoNotGenerateAcw=true)]
	public class Miniplayer : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {

		/// <summary>
		/// Shared lookup table for the Java class; each constructor and method below resolves its
		/// Java member from here by name plus JNI signature and caches the resulting ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer", typeof (Miniplayer));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the peer table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's peer table so inherited members of base classes do not
		/// use it for Miniplayer's own methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type mark the boundary the runtime compares against when deciding
		/// whether the instance is exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime calls this when a Java reference surfaces in
		/// C# and no managed wrapper exists yet, with transfer saying whether the wrapper takes
		/// over the reference.
		/// </summary>
		protected Miniplayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constant reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/field[@name='START_CAST_PLAYER_RESULT']"
		[Register ("START_CAST_PLAYER_RESULT")]
		public const int StartCastPlayerResult = (int) 1234;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/constructor[@name='Miniplayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe Miniplayer (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side already created this object and bound it
			// to this wrapper, for example while constructing a managed subclass from Java, so
			// creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter; stackalloc keeps the buffer off the
				// managed heap, and it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
				// rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass get its own Java class instantiated
				// instead of the base Miniplayer class, so overrides can be reached from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The new object arrives as a JNI local reference; TransferLocalRef makes this
				// wrapper take it over, so it must be set before the constructor body runs in
				// Java.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-allocated instance; splitting start and
				// finish lets the handle be attached before any Java callback into managed code.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the JNI call returns, so its
				// handle cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/constructor[@name='Miniplayer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe Miniplayer (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rebinding guard as the one-argument constructor: an already-attached handle
			// means Java constructed this object first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, matching the (Context, AttributeSet) constructor signature used
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The attribute set is an interface, so it is cast to Java.Lang.Object to get its
				// handle; a null set becomes a Java null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both argument wrappers must outlive the JNI call; releasing either early could
				// invalidate a handle still stored in the argument buffer.
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/constructor[@name='Miniplayer' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe Miniplayer (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against creating a second Java object when the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The style attribute is a plain int and travels by value, so it needs no handle
				// and no KeepAlive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isAllowedToShowErrors; it is built on first
		/// request and then reused.
		/// </summary>
		static Delegate cb_isAllowedToShowErrors;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when binding a managed
		/// subclass's native method, and it wraps n_IsAllowedToShowErrors so Java can call it.
		/// </summary>
		static Delegate GetIsAllowedToShowErrorsHandler ()
		{
			if (cb_isAllowedToShowErrors == null)
				cb_isAllowedToShowErrors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowedToShowErrors);
			return cb_isAllowedToShowErrors;
		}

		/// <summary>
		/// Entry point from Java: recovers the managed wrapper for the Java instance, then reads
		/// the virtual property so a managed override answers the call.
		/// </summary>
		static bool n_IsAllowedToShowErrors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI caller; the wrapper
			// must not release it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowedToShowErrors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a boolean from the Java object; subclasses may override it, and Java calls then
		/// reach the override through the handler above.
		/// </summary>
		public virtual unsafe bool IsAllowedToShowErrors {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/method[@name='isAllowedToShowErrors' and count(parameter)=0]"
			[Register ("isAllowedToShowErrors", "()Z", "GetIsAllowedToShowErrorsHandler")]
			get {
				// Lookup key: Java method name followed by its JNI signature, where ()Z means no
				// arguments and a boolean return.
				const string __id = "isAllowedToShowErrors.()Z";
				try {
					// No arguments, so null is passed as the argument buffer; the runtime picks a
					// virtual or non-virtual Java call depending on whether this is exactly
					// Miniplayer or a subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setAllowVisibility, built lazily by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_setAllowVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapper around n_SetAllowVisibility_Z, creating it only when the cache is
		/// still null.
		/// </summary>
		static Delegate GetSetAllowVisibility_ZHandler ()
		{
			if (cb_setAllowVisibility_Z == null)
				cb_setAllowVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowVisibility_Z);
			return cb_setAllowVisibility_Z;
		}

		/// <summary>
		/// Forwards a Java call to the virtual managed method, so a C# override sees it with the
		/// flag already converted to bool.
		/// </summary>
		static void n_SetAllowVisibility_Z (IntPtr jnienv, IntPtr native__this, bool allowVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowVisibility (allowVisibility);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer']/method[@name='setAllowVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAllowVisibility", "(Z)V", "GetSetAllowVisibility_ZHandler")]
		public virtual unsafe void SetAllowVisibility (bool allowVisibility)
		{
			// (Z)V means one boolean parameter and no return value.
			const string __id = "setAllowVisibility.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allowVisibility);
				// The boolean is passed by value in the buffer; nothing needs releasing
				// afterwards, hence the empty finally.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.10']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$10", DoNotGenerateAcw=true)]
		public class _10 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			/// <summary>
			/// Peer table for the nested Java class Miniplayer$10; it is separate from the outer
			/// class's table because each Java class resolves its own members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$10", typeof (_10));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Only this handle constructor exists, so instances of this observer come from Java
			/// references rather than being created from C#.
			/// </summary>
			protected _10 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Holds the Java-to-managed delegate for onChanged(String), created once on demand.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on OnChanged(string); supplies the delegate Java
			/// uses to reach a managed override.
			/// </summary>
			static Delegate GetOnChanged_Ljava_lang_String_Handler ()
			{
				if (cb_onChanged_Ljava_lang_String_ == null)
					cb_onChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_String_);
				return cb_onChanged_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side dispatch: converts the native string argument to a C# string and calls the
			/// virtual OnChanged.
			/// </summary>
			static void n_OnChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._10 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string's characters into a managed string without
				// taking ownership of the caller's reference.
				string deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (deviceName);
			}
#pragma warning restore 0169

			[Register ("onChanged", "(Ljava/lang/String;)V", "GetOnChanged_Ljava_lang_String_Handler")]
			public virtual unsafe void OnChanged (string deviceName)
			{
				// Creates a JNI local reference holding a Java copy of deviceName, which must be
				// freed after the call.
				IntPtr native_deviceName = JNIEnv.NewString (deviceName);
				const string __id = "onChanged.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_deviceName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so the local reference is released even if the Java call
					// throws, keeping the JNI local reference table from filling up.
					JNIEnv.DeleteLocalRef (native_deviceName);
				}
			}

			/// <summary>
			/// Implements the observer interface's untyped onChanged by converting the object to a
			/// string and routing it to the typed overload.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((string) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.11']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$11", DoNotGenerateAcw=true)]
		public class _11 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$11", typeof (_11));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected _11 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate cache for the Boolean variant of onChanged on Miniplayer$11.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapper around n_OnChanged_Ljava_lang_Boolean_ once and returns the
			/// cached copy on later calls.
			/// </summary>
			static Delegate GetOnChanged_Ljava_lang_Boolean_Handler ()
			{
				if (cb_onChanged_Ljava_lang_Boolean_ == null)
					cb_onChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_Boolean_);
				return cb_onChanged_Ljava_lang_Boolean_;
			}

			static void n_OnChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isWaitingForNewStream)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._11 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The boxed Java Boolean stays a Java.Lang.Boolean wrapper, not a C# bool, so a
				// Java null arrives as null.
				global::Java.Lang.Boolean? isWaitingForNewStream = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isWaitingForNewStream, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (isWaitingForNewStream);
			}
#pragma warning restore 0169

			/// <summary>
			/// Keeps the Java Boolean boxed, which lets a null value pass through unchanged.
			/// </summary>
			[Register ("onChanged", "(Ljava/lang/Boolean;)V", "GetOnChanged_Ljava_lang_Boolean_Handler")]
			public virtual unsafe void OnChanged (global::Java.Lang.Boolean? isWaitingForNewStream)
			{
				const string __id = "onChanged.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null wrapper is sent to Java as a null reference; otherwise the existing
					// handle is passed, so no new reference is created or freed.
					__args [0] = new JniArgumentValue ((isWaitingForNewStream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isWaitingForNewStream).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Untyped observer entry: the cast to Java.Lang.Boolean succeeds for Boolean values
			/// and for null, and any other type throws InvalidCastException.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Java.Lang.Boolean) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.12']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$12", DoNotGenerateAcw=true)]
		public class _12 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$12", typeof (_12));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected _12 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Miniplayer$12 has its own delegate cache even though its signature matches
			/// Miniplayer$11, because each class registers its own native methods.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
			static Delegate GetOnChanged_Ljava_lang_Boolean_Handler ()
			{
				if (cb_onChanged_Ljava_lang_Boolean_ == null)
					cb_onChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_Boolean_);
				return cb_onChanged_Ljava_lang_Boolean_;
			}

			static void n_OnChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isSeeking)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._12 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._12> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Unwraps the Java reference into a managed Boolean wrapper or null, without
				// owning the reference.
				global::Java.Lang.Boolean? isSeeking = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isSeeking, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (isSeeking);
			}
#pragma warning restore 0169

			[Register ("onChanged", "(Ljava/lang/Boolean;)V", "GetOnChanged_Ljava_lang_Boolean_Handler")]
			public virtual unsafe void OnChanged (global::Java.Lang.Boolean? isSeeking)
			{
				const string __id = "onChanged.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-IntPtr.Zero mapping as the other Boolean observers; the handle
					// stays owned by the wrapper.
					__args [0] = new JniArgumentValue ((isSeeking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isSeeking).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Routes the interface's object-typed callback to the Boolean overload through a cast.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Java.Lang.Boolean) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.13']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$13", DoNotGenerateAcw=true)]
		public class _13 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$13", typeof (_13));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected _13 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate cache for onChanged(Boolean) on Miniplayer$13, filled on first use by the
			/// getter below.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_Boolean_;
#pragma warning disable 0169
			static Delegate GetOnChanged_Ljava_lang_Boolean_Handler ()
			{
				if (cb_onChanged_Ljava_lang_Boolean_ == null)
					cb_onChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_Boolean_);
				return cb_onChanged_Ljava_lang_Boolean_;
			}

			static void n_OnChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isReplayEnabled)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._13 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._13> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java Boolean argument; a null Java reference yields a null wrapper
				// here too.
				global::Java.Lang.Boolean isReplayEnabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isReplayEnabled, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (isReplayEnabled);
			}
#pragma warning restore 0169

			[Register ("onChanged", "(Ljava/lang/Boolean;)V", "GetOnChanged_Ljava_lang_Boolean_Handler")]
			public virtual unsafe void OnChanged (global::Java.Lang.Boolean isReplayEnabled)
			{
				const string __id = "onChanged.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is forwarded to Java as a null reference rather than converted to
					// false.
					__args [0] = new JniArgumentValue ((isReplayEnabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isReplayEnabled).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Casts the untyped value and calls the Boolean overload, so every observer
			/// notification ends up in one method.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Java.Lang.Boolean) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.14']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$14", DoNotGenerateAcw=true)]
		public class _14 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$14", typeof (_14));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected _14 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate cache for the Integer variant of onChanged on Miniplayer$14.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_Integer_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable wrapper once; later requests return the stored delegate.
			/// </summary>
			static Delegate GetOnChanged_Ljava_lang_Integer_Handler ()
			{
				if (cb_onChanged_Ljava_lang_Integer_ == null)
					cb_onChanged_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_Integer_);
				return cb_onChanged_Ljava_lang_Integer_;
			}

			static void n_OnChanged_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_length)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._14 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The length stays a boxed Java Integer, so an unset value can arrive as null
				// instead of being forced to zero.
				global::Java.Lang.Integer? length = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_length, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (length);
			}
#pragma warning restore 0169

			[Register ("onChanged", "(Ljava/lang/Integer;)V", "GetOnChanged_Ljava_lang_Integer_Handler")]
			public virtual unsafe void OnChanged (global::Java.Lang.Integer? length)
			{
				const string __id = "onChanged.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Integer becomes a Java null; otherwise the existing handle is passed,
					// with nothing to release afterwards.
					__args [0] = new JniArgumentValue ((length == null) ? IntPtr.Zero : ((global::Java.Lang.Object) length).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Interface bridge: casts the generic observer value to Java.Lang.Integer and calls
			/// the typed overload.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Java.Lang.Integer) p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.miniplayer']/class[@name='Miniplayer.15']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$15", DoNotGenerateAcw=true)]
		public class _15 : global::Java.Lang.Object, global::AndroidX.Lifecycle.IObserver {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer$15", typeof (_15));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected _15 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Delegate cache for onChanged(Integer) on Miniplayer$15; it is kept apart from
			/// Miniplayer$14's cache because the Java classes differ.
			/// </summary>
			static Delegate cb_onChanged_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetOnChanged_Ljava_lang_Integer_Handler ()
			{
				if (cb_onChanged_Ljava_lang_Integer_ == null)
					cb_onChanged_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChanged_Ljava_lang_Integer_);
				return cb_onChanged_Ljava_lang_Integer_;
			}

			static void n_OnChanged_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._15 __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer._15> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java Integer position without taking ownership; a null reference
				// yields null.
				global::Java.Lang.Integer? position = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_position, JniHandleOwnership.DoNotTransfer);
				__this.OnChanged (position);
			}
#pragma warning restore 0169

			[Register ("onChanged", "(Ljava/lang/Integer;)V", "GetOnChanged_Ljava_lang_Integer_Handler")]
			public virtual unsafe void OnChanged (global::Java.Lang.Integer? position)
			{
				const string __id = "onChanged.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle or a Java null; no local reference is created
					// here, so the finally block has nothing to free.
					__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Implements the observer interface by casting the incoming object to
			/// Java.Lang.Integer and delegating to the typed OnChanged.
			/// </summary>
			public void OnChanged (global::Java.Lang.Object p0)
			{
				OnChanged ((global::Java.Lang.Integer) p0);
			}

		}

	}
}
