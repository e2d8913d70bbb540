/*
 * Connects .NET code to Java classes for a cast button, a cast action provider, and cast device
 * selection and disconnect screens. Each class keeps one static JniPeerMembers cache, keyed by its
 * JNI class name, and every constructor, property and method reaches Java through that cache.
 * Calls from .NET into Java pack arguments into a stack array of JniArgumentValue and invoke the
 * JNI method named by a "name.signature" string. Calls from Java into .NET enter through static n_
 * methods, found through the lazily cached delegates that the Register attributes name.
 * Constructors allocate the Java object, adopt its handle, and only then finish construction, so
 * that order must stay.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastActionProvider']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastActionProvider", DoNotGenerateAcw=true)]
	public partial class CastActionProvider : global::AndroidX.Core.View.ActionProvider {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastActionProvider']/field[@name='playerDataType']"
		[Register ("playerDataType")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Reads the Java instance field through the "field.type" key. The field read returns a
			// local reference, and TransferLocalRef makes the wrapper take ownership of it, so the
			// reference is released once the wrapper holds its own.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceFields.GetObjectValue ("playerDataType.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The value needs a raw JNI handle before it can be stored. A fresh local
				// reference is made here so the field write does not depend on the wrapper's own
				// handle staying alive.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object once set, so the local
					// reference below can go right after this call.
					_members.InstanceFields.SetValue ("playerDataType.Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write still returns its slot to
					// the thread's limited local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object for CastActionProvider, read from the shared _members
		/// cache and not looked up again on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member cache, so field and method lookups resolve
		/// against the CastActionProvider Java class and not against ActionProvider.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with ThresholdType and ThresholdClass. This
		/// decides whether a virtual Java call must go non-virtually to this class's Java code,
		/// which stops a managed override from calling back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. transfer
		/// says whether the wrapper takes over javaReference or leaves it to the caller.
		/// </summary>
		protected CastActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastActionProvider']/constructor[@name='CastActionProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CastActionProvider (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one android.content.Context argument, void result.
			const string __id = "(Landroid/content/Context;)V";
			// A valid peer here means the Java object was made first and is now activating this
			// managed peer. Creating a second Java object would split the pair, so construction
			// stops.
			if (PeerReference.IsValid)
				return;
			// The try exists only so the finally below keeps context alive for as long as its raw
			// handle sits in the argument array.
			try {
				// One slot for the single Context argument. The stack memory lasts only for this
				// call, which is why the Java call happens inside this block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null Java reference (IntPtr.Zero) and is not cast. A
				// non-null one is read as a Java.Lang.Object for its handle.
				__args [0] = new JniArgumentValue ((object?) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// When GetType() is a managed subclass, its own Java class is the one allocated,
				// so the Java side can call back into the subclass. The result is a local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes the local reference and registers the handle before the Java
				// constructor finishes. Any callback made during construction can then find this
				// managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments. It must come
				// after SetHandle for callbacks made during construction to work.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper from being collected, and its Java handle released,
				// while Java may still be reading that handle from the argument array.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lazily created bridge delegate for onCreateActionView. It lives in a static field so it
		/// is built once and stays reachable while Java holds a native pointer to it.
		/// </summary>
		static Delegate? cb_onCreateActionView;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCreateActionView. The runtime calls it when it
		/// binds Java's native method for a managed subclass, and a repeat call returns the cached
		/// delegate.
		/// </summary>
		static Delegate GetOnCreateActionViewHandler ()
		{
			if (cb_onCreateActionView == null)
				cb_onCreateActionView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateActionView);
			return cb_onCreateActionView;
		}

		/// <summary>
		/// Entry point when Java calls onCreateActionView on a managed subclass. DoNotTransfer is
		/// used because the caller owns native__this, so the wrapper must not release it.
		/// </summary>
		static IntPtr n_OnCreateActionView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastActionProvider __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override, which may be a subclass's, then turns the View into a
			// new local reference because Java takes ownership of returned local references.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OnCreateActionView ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastActionProvider']/method[@name='onCreateActionView' and count(parameter)=0]"
		[Register ("onCreateActionView", "()Landroid/view/View;", "GetOnCreateActionViewHandler")]
		public override unsafe global::Android.Views.View OnCreateActionView ()
		{
			// Calls the Java method by its "name.signature" key. The returned local reference
			// passes to the View wrapper through TransferLocalRef, so the caller owns no raw
			// handle.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("onCreateActionView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached bridge delegate for setPlayerDataType, created on first lookup by the handler
		/// below.
		/// </summary>
		static Delegate? cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once through JNINativeWrapper.CreateDelegate, which wraps
		/// n_SetPlayerDataType so exceptions are handled at the Java boundary.
		/// </summary>
		static Delegate GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler ()
		{
			if (cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ == null)
				cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_);
			return cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		}

		/// <summary>
		/// Java-to-.NET entry for setPlayerDataType. Both handles belong to the Java caller, so
		/// each is wrapped with DoNotTransfer.
		/// </summary>
		static void n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastActionProvider __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Kept nullable: a null Java argument reaches the managed override as null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerDataType (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastActionProvider']/method[@name='setPlayerDataType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
		[Register ("setPlayerDataType", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", "GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
		public virtual unsafe void SetPlayerDataType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? playerDataType)
		{
			// Method name and JNI signature joined by a dot, the key form InstanceMethods uses to
			// find and cache the Java method ID.
			const string __id = "setPlayerDataType.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null passes as IntPtr.Zero. Otherwise the enum is cast to Java.Lang.Object to
				// reach its Java handle.
				__args [0] = new JniArgumentValue ((object?) playerDataType == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				// Goes non-virtually to the Java class's own method when a managed subclass is the
				// caller, following ThresholdType, so an override that calls the base version does
				// not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive until Java has returned, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (playerDataType);
			}
		}

		/// <summary>
		/// Shared by every member of the class. typeof(CastActionProvider) becomes ManagedPeerType,
		/// which ThresholdType returns for the subclass check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastActionProvider", typeof (CastActionProvider));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton", DoNotGenerateAcw=true)]
	public partial class CastButton : global::AndroidX.AppCompat.Widget.AppCompatImageButton {

		/// <summary>
		/// Java class handle for CastButton, taken from this class's own member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns CastButton's cache so lookups resolve against this Java class and not
		/// AppCompatImageButton.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType to decide whether calls from managed subclasses go non-virtually
		/// to CastButton's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CastButton. transfer decides whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected CastButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastButton']/constructor[@name='CastButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CastButton (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the single-argument Java constructor taking a Context.
			const string __id = "(Landroid/content/Context;)V";
			// Skips creation when Java built the object first and is only activating this managed
			// peer.
			if (PeerReference.IsValid)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((object?) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the managed subclass's Java class when this is a subclass, so Java can
				// call its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Takes ownership of the new local reference before the Java constructor runs, so
				// callbacks made during construction resolve to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Context must stay alive until the JNI call has used its raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastButton']/constructor[@name='CastButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CastButton (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the constructor used when inflating from layout: Context plus
			// AttributeSet, void result.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Peer already exists, for example during Java-side creation, so no second Java object
			// is made.
			if (PeerReference.IsValid)
				return;
			try {
				// Two slots, in the order of the JNI signature: context first, then attrs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object?) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// IAttributeSet is an interface, so it is cast to Java.Lang.Object to reach the
				// handle. Null is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((object?) attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction only after SetHandle has bound the handle to this object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive until construction ends, since only
				// their raw handles went to Java.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastButton']/constructor[@name='CastButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CastButton (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (PeerReference.IsValid)
				return;
			try {
				// Three slots matching Context, AttributeSet and int in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object?) context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((object?) attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int is passed by value, so unlike the two object arguments it needs no
				// keep-alive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs with all three arguments after the handle has been
				// adopted.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// CastButton keeps its own cached bridge delegate for setPlayerDataType, separate from
		/// CastActionProvider's.
		/// </summary>
		static Delegate? cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate, creating it on first call, for binding Java's native
		/// setPlayerDataType.
		/// </summary>
		static Delegate GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler ()
		{
			if (cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ == null)
				cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_);
			return cb_setPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		}

		/// <summary>
		/// Entry point when Java calls setPlayerDataType on a managed CastButton subclass. Neither
		/// handle is owned here.
		/// </summary>
		static void n_SetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as null, so overrides must handle it.
			__this.SetPlayerDataType (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastButton']/method[@name='setPlayerDataType' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
		[Register ("setPlayerDataType", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", "GetSetPlayerDataType_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
		public virtual unsafe void SetPlayerDataType (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? playerDataType)
		{
			// Key for the Java method: name, then signature after the dot.
			const string __id = "setPlayerDataType.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero. Otherwise the enum's Java handle is passed.
				__args [0] = new JniArgumentValue ((object?) playerDataType == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				// Calls non-virtually for managed subclasses, so a base call from an override
				// reaches Java's implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (playerDataType);
			}
		}

		/// <summary>
		/// Member cache shared by every CastButton member above, bound to the Java class name and
		/// the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton", typeof (CastButton));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectActivity", DoNotGenerateAcw=true)]
	public partial class CastDeviceDisconnectActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {

		/// <summary>
		/// Java class handle of CastDeviceDisconnectActivity, from its member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes lookups for this activity use its own class and not BaseViewModelActivity's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, makes overridden getters in managed subclasses call the
		/// Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity, which is how the runtime reaches an activity that Java
		/// already created.
		/// </summary>
		protected CastDeviceDisconnectActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectActivity']/constructor[@name='CastDeviceDisconnectActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CastDeviceDisconnectActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor with no arguments.
			const string __id = "()V";
			// When Java starts the activity, the Java object already exists and this constructor
			// only binds the managed peer, so nothing is created.
			if (PeerReference.IsValid)
				return;
			// No arguments, so null is passed. With nothing to keep alive, no try/finally is
			// needed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes Java construction after the handle is registered with this object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached bridge delegate for getAnalyticsTrackState, built on first request.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AnalyticsTrackState getter names this handler, and the
		/// runtime calls it when binding the native method.
		/// </summary>
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Java-to-.NET entry for getAnalyticsTrackState. The caller owns native__this.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, so a subclass override answers, and returns a new local
			// reference for Java to own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter bound to Java's getAnalyticsTrackState. The Java method returns a TrackState
		/// object, not a primitive.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Invokes the Java getter and wraps the result. TransferLocalRef lets the wrapper
				// release the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached bridge delegate for getViewModelClass.
		/// </summary>
		static Delegate? cb_getViewModelClass;
		#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Entry when Java asks a managed subclass for its view model class.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed override's Class as a new local reference owned by Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Bound to Java's getViewModelClass. The Java side expects a java.lang.Class, and the base
		/// activity class declares this member.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// Calls the Java getter. The returned Class wrapper takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared member cache for this activity, bound to its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectActivity", typeof (CastDeviceDisconnectActivity));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectViewModel", DoNotGenerateAcw=true)]
	public abstract partial class CastDeviceDisconnectViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {

		/// <summary>
		/// Java class handle for the abstract view model.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets Device and Disconnect lookups resolve against this abstract Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used in the subclass check for virtual calls on this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java view model. The Invoker below passes handles
		/// through here.
		/// </summary>
		protected CastDeviceDisconnectViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']/constructor[@name='CastDeviceDisconnectViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CastDeviceDisconnectViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No-argument Java constructor signature.
			const string __id = "()V";
			// Stops when the Java object exists already and is only activating its managed peer.
			if (PeerReference.IsValid)
				return;
			// For a managed subclass, this allocates that subclass's Java type so the abstract
			// methods can call back into .NET.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Java construction finishes only after the handle is bound.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached bridge delegate for device().
		/// </summary>
		static Delegate? cb_device;
		#pragma warning disable 0169
		/// <summary>
		/// Named by Device's Register attribute and called when Java binds the native device().
		/// </summary>
		static Delegate GetDeviceHandler ()
		{
			if (cb_device == null)
				cb_device = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Device);
			return cb_device;
		}

		/// <summary>
		/// Entry when Java calls device() on a managed subclass. Wrapping with DoNotTransfer leaves
		/// the caller's reference untouched.
		/// </summary>
		static IntPtr n_Device (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Device is abstract, so the concrete managed subclass supplies the LiveData, which is
			// returned to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Device ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']/method[@name='device' and count(parameter)=0]"
		[Register ("device", "()Landroidx/lifecycle/LiveData;", "GetDeviceHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Device ();

		/// <summary>
		/// Cached bridge delegate for disconnect().
		/// </summary>
		static Delegate? cb_disconnect;
		#pragma warning disable 0169
		/// <summary>
		/// Built once. Later Java bindings reuse the same delegate.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-.NET entry for disconnect(). It resolves the managed peer and forwards the call.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceDisconnectViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the concrete subclass's override, since the base declares no body.
			__this.Disconnect ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public abstract void Disconnect ();

		/// <summary>
		/// Member cache for the abstract class, reused by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectViewModel", typeof (CastDeviceDisconnectViewModel));
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectViewModel", DoNotGenerateAcw=true)]
	internal partial class CastDeviceDisconnectViewModelInvoker : CastDeviceDisconnectViewModel {
		/// <summary>
		/// Wraps a Java object whose class implements this abstract type when no managed subclass
		/// exists for it.
		/// </summary>
		public CastDeviceDisconnectViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the Invoker's own cache, whose managed type is the Invoker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points ThresholdType at the Invoker so the runtime's dispatch check uses this wrapper
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']/method[@name='device' and count(parameter)=0]"
		[Register ("device", "()Landroidx/lifecycle/LiveData;", "GetDeviceHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Device ()
		{
			// Key for Java's device() method with its LiveData return signature.
			const string __id = "device.()Landroidx/lifecycle/LiveData;";
			// Always a virtual call: the abstract Java method has no base body to reach
			// non-virtually, so the Java subclass's implementation runs. The result wrapper takes
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceDisconnectViewModel']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			// Key for Java's disconnect() method.
			const string __id = "disconnect.()V";
			// Virtual call into the Java object's implementation of the abstract method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Registered with the Invoker type, so its managed peer type differs from the abstract
		/// class's cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceDisconnectViewModel", typeof (CastDeviceDisconnectViewModelInvoker));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceSelectionActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionActivity", DoNotGenerateAcw=true)]
	public partial class CastDeviceSelectionActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {

		/// <summary>
		/// Java class handle for CastDeviceSelectionActivity.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this activity's cache for field and method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType to route base calls from managed subclasses to Java
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java activity that already exists, with the ownership given by transfer.
		/// </summary>
		protected CastDeviceSelectionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceSelectionActivity']/constructor[@name='CastDeviceSelectionActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CastDeviceSelectionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No-argument constructor signature, the form Java uses to create activities.
			const string __id = "()V";
			// A Java-created activity already has its peer, so binding ends here.
			if (PeerReference.IsValid)
				return;
			// No arguments, so null is passed and no argument memory or keep-alive is needed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Java construction completes after SetHandle has linked the handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached bridge delegate for this activity's getAnalyticsTrackState.
		/// </summary>
		static Delegate? cb_getAnalyticsTrackState;
		#pragma warning disable 0169
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		/// <summary>
		/// Entry when Java asks a managed subclass for its tracking state.
		/// </summary>
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property value is returned as a new local reference for Java to own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Bound to getAnalyticsTrackState, which returns a TrackState object.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceSelectionActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// Calls Java, non-virtually for managed subclasses, and wraps the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached bridge delegate for getViewModelClass.
		/// </summary>
		static Delegate? cb_getViewModelClass;
		#pragma warning disable 0169
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Java-to-.NET entry for getViewModelClass on a managed subclass.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Bound to Java's getViewModelClass, returning java.lang.Class.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceSelectionActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				// The Class wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached bridge delegate for adapterItemSelected.
		/// </summary>
		static Delegate? cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same one after that.
		/// </summary>
		static Delegate GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_Handler ()
		{
			if (cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ == null)
				cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_);
			return cb_adapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_;
		}

		/// <summary>
		/// Entry when Java reports a selected list item to a managed subclass. Both handles belong
		/// to the caller.
		/// </summary>
		static void n_AdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_castDevice)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastDeviceSelectionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as UiCastDevice, the managed type the method signature uses,
			// without taking ownership.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice> (native_castDevice, JniHandleOwnership.DoNotTransfer)!;
			__this.AdapterItemSelected (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.cast']/class[@name='CastDeviceSelectionActivity']/method[@name='adapterItemSelected' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.CastDevice']]"
		[Register ("adapterItemSelected", "(Lmobi/valrora/bellelin/pxtvui/models/CastDevice;)V", "GetAdapterItemSelected_Lmobi_valrora_bellelin_pxtvui_models_CastDevice_Handler")]
		public virtual unsafe void AdapterItemSelected (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiCastDevice castDevice)
		{
			// Key for the Java method, whose JNI signature names the models CastDevice class.
			const string __id = "adapterItemSelected.(Lmobi/valrora/bellelin/pxtvui/models/CastDevice;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// UiCastDevice exposes Handle directly, so no cast is needed here. Null is sent as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object?) castDevice == null ? IntPtr.Zero : castDevice.Handle);
				// Invokes Java's adapterItemSelected, non-virtually when a managed subclass is
				// calling its base version.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps castDevice alive until Java is done with its raw handle.
				global::System.GC.KeepAlive (castDevice);
			}
		}

		/// <summary>
		/// Member cache shared by all members of this activity, keyed by its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastDeviceSelectionActivity", typeof (CastDeviceSelectionActivity));
	}
}
