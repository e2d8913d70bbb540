/*
 * Exposes a Java pager adapter to C# so it can be driven from either runtime. Calls from C# go to
 * Java through the shared `_members` table, which resolves each Java method by its name and
 * signature string. Calls from Java reach the static `n_` methods, whose delegates are built
 * lazily by the `Get...Handler` methods named in each `Register` attribute, and are then forwarded
 * to the matching managed member. The `MatchClick` and `VideoClick` events wrap the Java listener
 * setters. Each event keeps one listener object per adapter, tracked through a weak reference, and
 * clears the Java listener once its last handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsPagerAdapter", DoNotGenerateAcw=true)]
	public class SportsPagerAdapter : global::Android.Support.V4.App.FragmentStatePagerAdapter {

		/// <summary>
		/// Each delegate starts null and is created on the first request from its handler method,
		/// then reused for every later call from Java.
		/// </summary>
		static Delegate cb_getCount;
		static Delegate cb_getItem_I;
		static Delegate cb_setMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_;
		static Delegate cb_setVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps `n_GetCount` with `JNINativeWrapper.CreateDelegate` so Java's `getCount` can be
		/// bound to managed code, and creates the wrapper only once.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Resolves the managed peer for the Java object without taking over its handle
		/// (`DoNotTransfer`), then reads the virtual `Count`, so a managed override is the code
		/// that answers Java.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
			return cb_getItem_I;
		}

		/// <summary>
		/// Returns the fragment as a new local JNI reference, because Java expects a reference it
		/// may use after this native call returns; a null fragment gives a zero handle.
		/// </summary>
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetItem (position));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_Handler ()
		{
			if (cb_setMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_ == null)
				cb_setMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_);
			return cb_setMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_;
		}

		/// <summary>
		/// Both handles are borrowed from Java, so each is wrapped with `DoNotTransfer`. A null
		/// listener from Java arrives as a null interface and is passed on unchanged.
		/// </summary>
		static void n_SetMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matchClickListener = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener> (native_matchClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetMatchClickListener (matchClickListener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_Handler ()
		{
			if (cb_setVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_ == null)
				cb_setVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_);
			return cb_setVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_;
		}

		/// <summary>
		/// Same bridging as the match listener, for the video listener setter.
		/// </summary>
		static void n_SetVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var videoClickListener = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener> (native_videoClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoClickListener (videoClickListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the listener object that currently forwards Java match clicks to the `MatchClick`
		/// handlers. It is weak so that the adapter alone does not keep that object alive.
		/// </summary>
		WeakReference weak_implementor_SetMatchClickListener;

		public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.MatchClickEventArgs> MatchClick {
			add {
				// If no live listener object is held, a new one is created and passed to
				// `SetMatchClickListener` before the handler is attached. Later subscribers reuse
				// that object and only add to its `Handler`.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerImplementor>(
						ref weak_implementor_SetMatchClickListener,
						__CreateIMatchClickListenerImplementor,
						SetMatchClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the handler. When `__IsEmpty` reports that no handlers remain, Java's
				// listener is set to null and the argument `v` is ignored.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerImplementor>(
						ref weak_implementor_SetMatchClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerImplementor.__IsEmpty,
						v => SetMatchClickListener (default(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener)),
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Passed to `AddEventHandler` as the factory, which calls it only when no live listener
		/// object is held.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerImplementor __CreateIMatchClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListenerImplementor (this);
		}

		/// <summary>
		/// Same role as the match reference, for `VideoClick`.
		/// </summary>
		WeakReference weak_implementor_SetVideoClickListener;

		public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideoClickEventArgs> VideoClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerImplementor>(
						ref weak_implementor_SetVideoClickListener,
						__CreateIVideoClickListenerImplementor,
						SetVideoClickListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerImplementor>(
						ref weak_implementor_SetVideoClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerImplementor.__IsEmpty,
						v => SetVideoClickListener (default(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener)),
						__h => __h.Handler -= value);
			}
		}
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerImplementor __CreateIVideoClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListenerImplementor (this);
		}


		/// <summary>
		/// Every Java call in this class goes through `_members`, so the base class gets the same
		/// table here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supply the Java class handle and managed type of this class to the `Java.Lang.Object`
		/// base, which compares them with the runtime type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by `GetObject`. `transfer`
		/// states whether this wrapper takes ownership of the reference.
		/// </summary>
		protected SportsPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. The class and method IDs looked up
		/// through this table are shared by all instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsPagerAdapter", typeof (SportsPagerAdapter));
		/// <summary>
		/// Hides the base `class_ref`, so code in this assembly gets this class's own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']/constructor[@name='SportsPagerAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.support.v4.app.FragmentManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/support/v4/app/FragmentManager;)V", "")]
		public unsafe SportsPagerAdapter (global::Android.Content.Context context, global::Android.Support.V4.App.FragmentManager fm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java
			// constructs a managed subclass. Creating a second object would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/support/v4/app/FragmentManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (fm == null ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				// Creates the Java object with the constructor matching `__id`. A null `context`
				// or `fm` is sent as a zero handle, so Java receives null.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new local reference is handed to this wrapper (`TransferLocalRef`), which
				// takes ownership of it. This must happen before `FinishCreateInstance`, which
				// runs the constructor on the object that now has a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']/method[@name='getCount' and count(parameter)=0]"
		public override unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				try {
					// Virtual dispatch to Java's `getCount`. With no arguments, null is passed
					// instead of an argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Landroid/support/v4/app/Fragment;", "GetGetItem_IHandler")]
		public override unsafe global::Android.Support.V4.App.Fragment GetItem (int position)
		{
			const string __id = "getItem.(I)Landroid/support/v4/app/Fragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` lets the wrapper own and release the returned local
				// reference. A null result from Java gives a null `Fragment`.
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']/method[@name='setMatchClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.worldcup.MatchClickListener']]"
		[Register ("setMatchClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener;)V", "GetSetMatchClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_MatchClickListener_Handler")]
		public virtual unsafe void SetMatchClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener matchClickListener)
		{
			const string __id = "setMatchClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which clears the listener on the Java
				// side. The `MatchClick` remove path relies on this once no handlers remain.
				__args [0] = new JniArgumentValue (matchClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) matchClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsPagerAdapter']/method[@name='setVideoClickListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.worldcup.VideoClickListener']]"
		[Register ("setVideoClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListener;)V", "GetSetVideoClickListener_Lmobi_valrora_bellelin_pxtvui_ui_features_worldcup_VideoClickListener_Handler")]
		public virtual unsafe void SetVideoClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener videoClickListener)
		{
			const string __id = "setVideoClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which clears Java's video listener. The
				// `VideoClick` remove path uses this.
				__args [0] = new JniArgumentValue (videoClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
