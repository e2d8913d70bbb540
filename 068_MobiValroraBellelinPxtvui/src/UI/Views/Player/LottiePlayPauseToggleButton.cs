/*
 * Exposes a Java play/pause toggle view, a subclass of the Lottie animation view, to C# by
 * forwarding its constructors, properties and methods over JNI to the Java peer object. Member
 * calls go through the shared _members table, which resolves Java methods from the
 * "name.signature" strings kept next to each call. Click callbacks cross the boundary both ways.
 * IOnClickListenerInvoker wraps a Java listener so C# can call it, while
 * IOnClickListenerImplementor is a Java-visible object whose four callbacks raise C# delegates.
 * The four public events share one implementor through weak_implementor___SetOnClickListener and
 * install it as OnClickListener when handlers are added.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton", DoNotGenerateAcw=true)]
	public sealed class LottiePlayPauseToggleButton : global::Com.Airbnb.Lottie.LottieAnimationView {

		/// <summary>
		/// JNI member table for the Java class, shared by every instance; each property, method and
		/// constructor below looks up its Java method here by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton", typeof (LottiePlayPauseToggleButton));

		/// <summary>
		/// Held weakly; the four event accessors read and write it through EventHelper, reusing the
		/// implementor while it is alive and creating a new one otherwise.
		/// </summary>
		WeakReference? weak_implementor___SetOnClickListener;

		/// <summary>
		/// Handle of the Java class object, resolved through the shared member table.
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
		/// ThresholdClass and ThresholdType name this Java class and this managed type as a pair
		/// for the runtime's peer bookkeeping.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells the base whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		internal LottiePlayPauseToggleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/constructor[@name='LottiePlayPauseToggleButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LottiePlayPauseToggleButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live on the stack for the duration of the call; a null context is
				// passed as a null JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds it to this
				// wrapper and takes the local reference, and only then does FinishCreateInstance
				// run the Java constructor, so callbacks made during construction can find this
				// managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI call has finished with the raw handle
				// copied into __args.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/constructor[@name='LottiePlayPauseToggleButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LottiePlayPauseToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: an existing handle means nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is optional; null becomes a null JNI reference, which the Java constructor
				// receives as null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive because only their raw handles were passed
				// to Java.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/constructor[@name='LottiePlayPauseToggleButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe LottiePlayPauseToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed as a plain JNI int; its meaning is resolved by the Java
				// constructor.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='isAllowed' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='setAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool Allowed {
			// Reads the Java isAllowed flag; what the flag changes in the view's behavior is
			// decided on the Java side.
			[Register ("isAllowed", "()Z", "")]
			get {
				const string __id = "isAllowed.()Z";
				
				// Non-virtual invocation runs exactly this Java class's method, which matches the
				// sealed C# type that has no managed overrides.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAllowed", "(Z)V", "")]
			set {
				const string __id = "setAllowed.(Z)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean argument to setAllowed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='getMaximumOpacity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='setMaximumOpacity' and count(parameter)=1 and parameter[1][@type='float']]"
		public unsafe float MaximumOpacity {
			[Register ("getMaximumOpacity", "()F", "")]
			get {
				const string __id = "getMaximumOpacity.()F";
				
				// Returns the Java float unchanged; no range is checked here, and none is checked
				// in the setter either.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMaximumOpacity", "(F)V", "")]
			set {
				const string __id = "setMaximumOpacity.(F)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='getOnClickListener' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='setOnClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.LottiePlayPauseToggleButton.OnClickListener']]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener? OnClickListener {
			[Register ("getOnClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener;", "")]
			get {
				const string __id = "getOnClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the managed lookup. A
				// null handle yields null, and a Java object that is not already a managed peer is
				// wrapped in IOnClickListenerInvoker.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener;)V", "")]
			set {
				const string __id = "setOnClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener;)V";
				// Setting this directly replaces the listener the four events install, so event
				// handlers stop firing until an event add installs an implementor again.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null JNI reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener reachable until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='showPauseIcon' and count(parameter)=0]"
		[Register ("showPauseIcon", "()V", "")]
		public unsafe void ShowPauseIcon ()
		{
			const string __id = "showPauseIcon.()V";
			
			// Forwards to the Java showPauseIcon; the animation or frame it shows is chosen on the
			// Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/method[@name='showPlayIcon' and count(parameter)=0]"
		[Register ("showPlayIcon", "()V", "")]
		public unsafe void ShowPlayIcon ()
		{
			const string __id = "showPlayIcon.()V";
			
			// Forwards to the Java showPlayIcon, the counterpart of ShowPauseIcon.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Factory handed to EventHelper so an implementor is built only when an event handler is
		/// added, with this view stored as the sender of every raised event.
		/// </summary>
		private IOnClickListenerImplementor __CreateIOnClickListenerImplementor () => new IOnClickListenerImplementor (this);

		/// <summary>
		/// Wraps a Java OnClickListener instance so calls made on the C# interface reach the Java
		/// object's methods.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener", DoNotGenerateAcw=true)]
		internal class IOnClickListenerInvoker : global::Java.Lang.Object, IOnClickListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener", typeof (IOnClickListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class; method IDs are resolved on
			/// it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a JNI handle to an IOnClickListener, reusing an existing managed peer when
			/// there is one.
			/// </summary>
			public static new IOnClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle of the wrong Java type throws
				// InvalidCastException before the wrapper takes ownership of it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.LottiePlayPauseToggleButton.OnClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once; zeroing it means a second Dispose call
				// does not delete it again.
				if (this.class_ref != System.IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = System.IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference, which is promoted to a global one so
				// it stays valid beyond the current native call; the local copy is freed right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is static and built once for all instances, while the method ID is per
			/// instance because it is resolved on that instance's class_ref.
			/// </summary>
			static Delegate? cb_onDisabledPauseButtonClicked;
			IntPtr id_onDisabledPauseButtonClicked;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; the runtime calls it when binding a C#
			/// implementation of onDisabledPauseButtonClicked, so Java calls land in
			/// n_OnDisabledPauseButtonClicked.
			/// </summary>
			static Delegate GetOnDisabledPauseButtonClickedHandler ()
			{
				if (cb_onDisabledPauseButtonClicked == null)
					cb_onDisabledPauseButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisabledPauseButtonClicked);
				return cb_onDisabledPauseButtonClicked;
			}

			static void n_OnDisabledPauseButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed object for the Java this without taking ownership of the
				// reference, then dispatches through the interface to whichever C# class
				// implements it.
				IOnClickListener __this = global::Java.Lang.Object.GetObject<IOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisabledPauseButtonClicked ();
			}
#pragma warning restore 0169

			public void OnDisabledPauseButtonClicked ()
			{
				// Method ID is looked up on the first call and reused afterwards; CallVoidMethod
				// then dispatches virtually on the Java object.
				if (id_onDisabledPauseButtonClicked == IntPtr.Zero)
					id_onDisabledPauseButtonClicked = JNIEnv.GetMethodID (class_ref, "onDisabledPauseButtonClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDisabledPauseButtonClicked);
			}

			static Delegate? cb_onDisabledPlayButtonClicked;
			IntPtr id_onDisabledPlayButtonClicked;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy, static delegate caching as the pause-disabled handler, for
			/// onDisabledPlayButtonClicked.
			/// </summary>
			static Delegate GetOnDisabledPlayButtonClickedHandler ()
			{
				if (cb_onDisabledPlayButtonClicked == null)
					cb_onDisabledPlayButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisabledPlayButtonClicked);
				return cb_onDisabledPlayButtonClicked;
			}

			static void n_OnDisabledPlayButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				// Maps the Java receiver to its managed implementation without taking ownership,
				// then forwards the call.
				IOnClickListener __this = global::Java.Lang.Object.GetObject<IOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisabledPlayButtonClicked ();
			}
#pragma warning restore 0169

			public void OnDisabledPlayButtonClicked ()
			{
				// Lazily resolves and caches the Java method ID before invoking
				// onDisabledPlayButtonClicked.
				if (id_onDisabledPlayButtonClicked == IntPtr.Zero)
					id_onDisabledPlayButtonClicked = JNIEnv.GetMethodID (class_ref, "onDisabledPlayButtonClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDisabledPlayButtonClicked);
			}

			static Delegate? cb_onPauseClicked;
			IntPtr id_onPauseClicked;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onPauseClicked native delegate once and returns the cached one on later
			/// calls.
			/// </summary>
			static Delegate GetOnPauseClickedHandler ()
			{
				if (cb_onPauseClicked == null)
					cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPauseClicked);
				return cb_onPauseClicked;
			}

			static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
			{
				// Native entry point for onPauseClicked; forwards to the managed implementation.
				IOnClickListener __this = global::Java.Lang.Object.GetObject<IOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPauseClicked ();
			}
#pragma warning restore 0169

			public void OnPauseClicked ()
			{
				// Method ID is resolved on the first call and cached for this wrapper.
				if (id_onPauseClicked == IntPtr.Zero)
					id_onPauseClicked = JNIEnv.GetMethodID (class_ref, "onPauseClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPauseClicked);
			}

			static Delegate? cb_onPlayClicked;
			IntPtr id_onPlayClicked;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onPlayClicked native delegate once and reuses it.
			/// </summary>
			static Delegate GetOnPlayClickedHandler ()
			{
				if (cb_onPlayClicked == null)
					cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlayClicked);
				return cb_onPlayClicked;
			}

			static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
			{
				// Native entry point for onPlayClicked; forwards to the managed implementation.
				IOnClickListener __this = global::Java.Lang.Object.GetObject<IOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPlayClicked ();
			}
#pragma warning restore 0169

			public void OnPlayClicked ()
			{
				// Lazily resolves the onPlayClicked method ID, then invokes it on the wrapped Java
				// object.
				if (id_onPlayClicked == IntPtr.Zero)
					id_onPlayClicked = JNIEnv.GetMethodID (class_ref, "onPlayClicked", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPlayClicked);
			}

		}

		/// <summary>
		/// The third Register argument names IOnClickListenerInvoker as the wrapper used when a
		/// Java listener reaches C#.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton$OnClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject {

			/// <summary>
			/// Each Register connector names the Get…Handler method on the invoker that supplies
			/// the native callback for that Java method.
			/// </summary>
			[global::Android.Runtime.Register ("onDisabledPauseButtonClicked", "()V", "GetOnDisabledPauseButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnDisabledPauseButtonClicked ();

			[global::Android.Runtime.Register ("onDisabledPlayButtonClicked", "()V", "GetOnDisabledPlayButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnDisabledPlayButtonClicked ();

			[global::Android.Runtime.Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnPauseClicked ();

			[global::Android.Runtime.Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnPlayClicked ();

		}

		/// <summary>
		/// Registered as a Java class so Java receives a real OnClickListener; each of its
		/// callbacks raises the matching C# delegate.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton_OnClickListenerImplementor")]
		internal sealed class IOnClickListenerImplementor : global::Java.Lang.Object, IOnClickListener {
			/// <summary>
			/// The view given by __CreateIOnClickListenerImplementor, passed as sender to every
			/// handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Uses the same two-step creation as the view: allocate the Java object, bind the
			/// handle, then run its no-argument constructor.
			/// </summary>
			public IOnClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/LottiePlayPauseToggleButton_OnClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						"()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate field; the DisabledPauseButtonClicked event accessors combine
			/// handlers into it and remove them from it.
			/// </summary>
			public global::System.EventHandler? OnDisabledPauseButtonClickedHandler;
			public void OnDisabledPauseButtonClicked ()
			{
				// Copies the delegate to a local first, so a handler removed between the null
				// check and the call cannot leave a null to invoke; each raise gets a fresh
				// EventArgs.
				global::System.EventHandler? __h = OnDisabledPauseButtonClickedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler? OnDisabledPlayButtonClickedHandler;
			public void OnDisabledPlayButtonClicked ()
			{
				// Same copy-then-invoke pattern, raising DisabledPlayButtonClicked handlers with
				// this view as sender.
				global::System.EventHandler? __h = OnDisabledPlayButtonClickedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler? OnPauseClickedHandler;
			public void OnPauseClicked ()
			{
				// Raises PauseClicked handlers; nothing happens when none are attached.
				global::System.EventHandler? __h = OnPauseClickedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler? OnPlayClickedHandler;
			public void OnPlayClicked ()
			{
				// Raises PlayClicked handlers; nothing happens when none are attached.
				global::System.EventHandler? __h = OnPlayClickedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// EventHelper calls this after each removal and detaches the listener only when all
			/// four delegates are null. For example, with one PlayClicked and one PauseClicked
			/// handler, removing PlayClicked keeps the listener; removing PauseClicked afterwards
			/// sets OnClickListener to null.
			/// </summary>
			internal static bool __IsEmpty (IOnClickListenerImplementor value)
			{
				return value.OnDisabledPauseButtonClickedHandler == null && value.OnDisabledPlayButtonClickedHandler == null && value.OnPauseClickedHandler == null && value.OnPlayClickedHandler == null;
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/interface[@name='OnClickListener']/method[@name='onDisabledPauseButtonClicked' and count(parameter)=0]"
		public event EventHandler DisabledPauseButtonClicked {
			// Add reuses the live implementor from the weak field, or creates one and assigns it
			// to OnClickListener, then appends the handler. Remove subtracts the handler and
			// clears OnClickListener once __IsEmpty reports no handlers.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, __CreateIOnClickListenerImplementor, v => OnClickListener = v, h => h.OnDisabledPauseButtonClickedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor.__IsEmpty, (__v) => OnClickListener = null, h => h.OnDisabledPauseButtonClickedHandler -= value); }
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/interface[@name='OnClickListener']/method[@name='onDisabledPlayButtonClicked' and count(parameter)=0]"
		public event EventHandler DisabledPlayButtonClicked {
			// Shares the same implementor and listener slot as the other three events; adding here
			// installs the listener for all of them.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, __CreateIOnClickListenerImplementor, v => OnClickListener = v, h => h.OnDisabledPlayButtonClickedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor.__IsEmpty, (__v) => OnClickListener = null, h => h.OnDisabledPlayButtonClickedHandler -= value); }
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/interface[@name='OnClickListener']/method[@name='onPauseClicked' and count(parameter)=0]"
		public event EventHandler PauseClicked {
			// Same shared-implementor accessors, wired to the onPauseClicked callback.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, __CreateIOnClickListenerImplementor, v => OnClickListener = v, h => h.OnPauseClickedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor.__IsEmpty, (__v) => OnClickListener = null, h => h.OnPauseClickedHandler -= value); }
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='LottiePlayPauseToggleButton']/interface[@name='OnClickListener']/method[@name='onPlayClicked' and count(parameter)=0]"
		public event EventHandler PlayClicked {
			// Same shared-implementor accessors, wired to the onPlayClicked callback; removing the
			// last of any handlers clears the Java listener.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, __CreateIOnClickListenerImplementor, v => OnClickListener = v, h => h.OnPlayClickedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor>(ref weak_implementor___SetOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.LottiePlayPauseToggleButton.IOnClickListenerImplementor.__IsEmpty, (__v) => OnClickListener = null, h => h.OnPlayClickedHandler -= value); }
		}
	}
}
