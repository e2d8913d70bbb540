/*
 * Managed peer for a Java helper class that implements IPlayerFullScreenHelper. Calls go both
 * ways. Managed calls to IsFullScreen, EnterFullScreen, EnterSmallScreen and
 * UpdateFullScreenControlsVisibility reach the Java implementation through InvokeVirtual*. Each
 * Get*Handler supplies a cached delegate whose n_* method lets Java reach a managed override of
 * the same member. The Java instance is created by the five-argument constructor from a context
 * and four int resource ids.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/TabletFullScreenHelper", DoNotGenerateAcw=true)]
	public class TabletFullScreenHelper : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelper {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/TabletFullScreenHelper", typeof (TabletFullScreenHelper));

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
		/// Wraps an existing Java object; the public constructor below creates a new one.
		/// </summary>
		protected TabletFullScreenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;IIII)V", "")]
		public unsafe TabletFullScreenHelper (global::Android.Content.Context context, int defaultLayoutRes, int fullScreenLayoutRes, int controlsHiddenLayoutRes, int playerWidthRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the runtime attaches this peer to an existing Java object, in which
			// case no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No argument allocates a JNI reference of its own: context lends its existing
				// handle, or IntPtr.Zero when null, and the four resource ids go as plain ints, so
				// nothing needs deleting afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defaultLayoutRes);
				__args [2] = new JniArgumentValue (fullScreenLayoutRes);
				__args [3] = new JniArgumentValue (controlsHiddenLayoutRes);
				__args [4] = new JniArgumentValue (playerWidthRes);
				// StartCreateInstance takes GetType(), so a managed subclass is matched to its own
				// Java type; the three steps must stay in order because FinishCreateInstance needs
				// the handle SetHandle just stored.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;IIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;IIII)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_IsFullScreen;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and kept in a static field, so every registration reuses one
		/// delegate that stays reachable for native code to call.
		/// </summary>
		static Delegate GetIsFullScreenHandler ()
		{
			if (cb_IsFullScreen == null)
				cb_IsFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_IsFullScreen;
		}

		/// <summary>
		/// Entry from Java: the borrowed handle is mapped to its managed peer and the virtual
		/// IsFullScreen runs, so an override in a managed subclass answers Java's query.
		/// </summary>
		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFullScreen;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsFullScreen {
			[Register ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
			get {
				const string __id = "isFullScreen.()Z";
				
				// The Java boolean is returned unchanged; the same virtual-call route serves
				// EnterFullScreen, EnterSmallScreen and UpdateFullScreenControlsVisibility below.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_EnterFullScreen;
#pragma warning disable 0169
		static Delegate GetEnterFullScreenHandler ()
		{
			if (cb_EnterFullScreen == null)
				cb_EnterFullScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterFullScreen);
			return cb_EnterFullScreen;
		}

		static void n_EnterFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterFullScreen ();
		}
#pragma warning restore 0169

		[Register ("enterFullScreen", "()V", "GetEnterFullScreenHandler")]
		public virtual unsafe void EnterFullScreen ()
		{
			const string __id = "enterFullScreen.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_EnterSmallScreen;
#pragma warning disable 0169
		/// <summary>
		/// Same two-way wiring as EnterFullScreen, here for enterSmallScreen.
		/// </summary>
		static Delegate GetEnterSmallScreenHandler ()
		{
			if (cb_EnterSmallScreen == null)
				cb_EnterSmallScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnterSmallScreen);
			return cb_EnterSmallScreen;
		}

		static void n_EnterSmallScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnterSmallScreen ();
		}
#pragma warning restore 0169

		[Register ("enterSmallScreen", "()V", "GetEnterSmallScreenHandler")]
		public virtual unsafe void EnterSmallScreen ()
		{
			const string __id = "enterSmallScreen.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_UpdateFullScreenControlsVisibility_Z;
#pragma warning disable 0169
		static Delegate GetUpdateFullScreenControlsVisibility_ZHandler ()
		{
			if (cb_UpdateFullScreenControlsVisibility_Z == null)
				cb_UpdateFullScreenControlsVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateFullScreenControlsVisibility_Z);
			return cb_UpdateFullScreenControlsVisibility_Z;
		}

		/// <summary>
		/// newVisibility arrives already converted from the JNI boolean and is passed straight to
		/// the managed member.
		/// </summary>
		static void n_UpdateFullScreenControlsVisibility_Z (IntPtr jnienv, IntPtr native__this, bool newVisibility)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.TabletFullScreenHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFullScreenControlsVisibility (newVisibility);
		}
#pragma warning restore 0169

		[Register ("updateFullScreenControlsVisibility", "(Z)V", "GetUpdateFullScreenControlsVisibility_ZHandler")]
		public virtual unsafe void UpdateFullScreenControlsVisibility (bool newVisibility)
		{
			const string __id = "updateFullScreenControlsVisibility.(Z)V";
			// One stack slot holds the flag for the length of the call, and there is no reference
			// to free afterward.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newVisibility);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
