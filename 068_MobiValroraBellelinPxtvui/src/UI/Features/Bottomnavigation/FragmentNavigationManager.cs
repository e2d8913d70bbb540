/*
 * Wraps a Java object built from a list of TabBarItem values and an AndroidX FragmentManager, and
 * forwards five operations to it: a top-level check, adding a fragment tag to a tab's stack,
 * clearing a tab, looking up a tab's first available tag, and hiding the previous fragment into a
 * FragmentTransaction. Each of the five virtual members has a static n_ callback and a lazily
 * built delegate, so Java calls on a managed subclass reach that subclass's overrides. Tabs are
 * identified by boxed java.lang.Integer values, and a null tab id crosses into Java as a null
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentNavigationManager", DoNotGenerateAcw=true)]
	public class FragmentNavigationManager : global::Java.Lang.Object {
		/// <summary>
		/// One cached lookup table for this Java class; every instance and callback below resolves
		/// its method ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentNavigationManager", typeof (FragmentNavigationManager));

		/// <summary>
		/// JNI handle of this Java class, taken from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java object without running a Java
		/// constructor.
		/// </summary>
		protected FragmentNavigationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// _JniMarshal_PP_Z: env and this pointers in, a Java boolean out.
		/// </summary>
		static Delegate cb_isCurrentFragmentTopLevel;
#pragma warning disable 0169
		static Delegate GetIsCurrentFragmentTopLevelHandler ()
		{
			if (cb_isCurrentFragmentTopLevel == null)
				cb_isCurrentFragmentTopLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCurrentFragmentTopLevel);
			return cb_isCurrentFragmentTopLevel;
		}

		/// <summary>
		/// Returns a primitive, so there is no reference to create or release on the way back to
		/// Java.
		/// </summary>
		static bool n_IsCurrentFragmentTopLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.FragmentNavigationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentFragmentTopLevel;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsCurrentFragmentTopLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='isCurrentFragmentTopLevel' and count(parameter)=0]"
			[Register ("isCurrentFragmentTopLevel", "()Z", "GetIsCurrentFragmentTopLevelHandler")]
			get {
				// ()Z is the JNI signature for no arguments and a boolean result.
				const string __id = "isCurrentFragmentTopLevel.()Z";
				try {
					// InvokeVirtualBooleanMethod yields a plain bool, so unlike the
					// object-returning members there is no handle to wrap.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// _JniMarshal_PPLL_V: env, this, two object references (the tab Integer and the tag
		/// String), void result.
		/// </summary>
		static Delegate cb_addToTabStack_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddToTabStack_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_addToTabStack_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_addToTabStack_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddToTabStack_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_addToTabStack_Ljava_lang_Integer_Ljava_lang_String_;
		}

		static void n_AddToTabStack_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tabId, IntPtr native_fragmentTag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.FragmentNavigationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer stays a Java wrapper while the tag is read into a managed string; both
			// references remain owned by Java.
			var tabId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_tabId, JniHandleOwnership.DoNotTransfer);
			string fragmentTag = JNIEnv.GetString (native_fragmentTag, JniHandleOwnership.DoNotTransfer);
			__this.AddToTabStack (tabId, fragmentTag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='addToTabStack' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String']]"
		[Register ("addToTabStack", "(Ljava/lang/Integer;Ljava/lang/String;)V", "GetAddToTabStack_Ljava_lang_Integer_Ljava_lang_String_Handler")]
		public virtual unsafe void AddToTabStack (global::Java.Lang.Integer tabId, string fragmentTag)
		{
			const string __id = "addToTabStack.(Ljava/lang/Integer;Ljava/lang/String;)V";
			// Created before the try so the finally can delete it after the call; it is a local
			// reference valid only for this call.
			IntPtr native_fragmentTag = JNIEnv.NewString (fragmentTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null tabId is passed as IntPtr.Zero, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((tabId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabId).Handle);
				__args [1] = new JniArgumentValue (native_fragmentTag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes only this temporary local reference once Java has returned; any
				// reference Java stored on its side is separate.
				JNIEnv.DeleteLocalRef (native_fragmentTag);
				// Keeps the Integer wrapper alive until Java has finished with its handle.
				GC.KeepAlive (tabId);
			}
		}

		/// <summary>
		/// Callback for clear; _JniMarshal_PPL_V means one object argument (the tab Integer) and no
		/// result.
		/// </summary>
		static Delegate cb_clear_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetClear_Ljava_lang_Integer_Handler ()
		{
			if (cb_clear_Ljava_lang_Integer_ == null)
				cb_clear_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Clear_Ljava_lang_Integer_);
			return cb_clear_Ljava_lang_Integer_;
		}

		static void n_Clear_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tabId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.FragmentNavigationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tabId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_tabId, JniHandleOwnership.DoNotTransfer);
			__this.Clear (tabId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("clear", "(Ljava/lang/Integer;)V", "GetClear_Ljava_lang_Integer_Handler")]
		public virtual unsafe void Clear (global::Java.Lang.Integer tabId)
		{
			// (Ljava/lang/Integer;)V: one Integer parameter, no result.
			const string __id = "clear.(Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tabId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabId).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tabId);
			}
		}

		/// <summary>
		/// _JniMarshal_PPL_L: one Integer in, one object reference (the tag String) out.
		/// </summary>
		static Delegate cb_getFirstAvailableFragmentTag_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetFirstAvailableFragmentTag_Ljava_lang_Integer_Handler ()
		{
			if (cb_getFirstAvailableFragmentTag_Ljava_lang_Integer_ == null)
				cb_getFirstAvailableFragmentTag_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFirstAvailableFragmentTag_Ljava_lang_Integer_);
			return cb_getFirstAvailableFragmentTag_Ljava_lang_Integer_;
		}

		static IntPtr n_GetFirstAvailableFragmentTag_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tabId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.FragmentNavigationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tabId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_tabId, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference, returned to Java as
			// the method result.
			IntPtr __ret = JNIEnv.NewString (__this.GetFirstAvailableFragmentTag (tabId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='getFirstAvailableFragmentTag' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("getFirstAvailableFragmentTag", "(Ljava/lang/Integer;)Ljava/lang/String;", "GetGetFirstAvailableFragmentTag_Ljava_lang_Integer_Handler")]
		public virtual unsafe string GetFirstAvailableFragmentTag (global::Java.Lang.Integer tabId)
		{
			// Takes an Integer and returns a String.
			const string __id = "getFirstAvailableFragmentTag.(Ljava/lang/Integer;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tabId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabId).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed string; TransferLocalRef lets
				// GetString release the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (tabId);
			}
		}

		/// <summary>
		/// Callback for hidePreviousFragment; it returns an object reference, the
		/// FragmentTransaction.
		/// </summary>
		static Delegate cb_hidePreviousFragment;
#pragma warning disable 0169
		static Delegate GetHidePreviousFragmentHandler ()
		{
			if (cb_hidePreviousFragment == null)
				cb_hidePreviousFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HidePreviousFragment);
			return cb_hidePreviousFragment;
		}

		static IntPtr n_HidePreviousFragment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.FragmentNavigationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FragmentTransaction from the managed method goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.HidePreviousFragment ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/method[@name='hidePreviousFragment' and count(parameter)=0]"
		[Register ("hidePreviousFragment", "()Landroidx/fragment/app/FragmentTransaction;", "GetHidePreviousFragmentHandler")]
		public virtual unsafe global::AndroidX.Fragment.App.FragmentTransaction HidePreviousFragment ()
		{
			// No parameters; returns an AndroidX FragmentTransaction.
			const string __id = "hidePreviousFragment.()Landroidx/fragment/app/FragmentTransaction;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned transaction wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/class[@name='FragmentNavigationManager']/constructor[@name='FragmentNavigationManager' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.TabBarItem&gt;'] and parameter[2][@type='androidx.fragment.app.FragmentManager']]"
		[Register (".ctor", "(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", "")]
		public unsafe FragmentNavigationManager (System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.TabBarItem> tabBarItems, global::AndroidX.Fragment.App.FragmentManager fragmentManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime wraps an existing Java object; creating
			// another Java instance then would give one wrapper two objects.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a local JNI reference to a java.util.List of TabBarItem;
			// this constructor owns that reference and deletes it in the finally.
			IntPtr native_tabBarItems = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.TabBarItem>.ToLocalJniHandle (tabBarItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tabBarItems);
				// A null fragmentManager is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((fragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
				// Start and Finish receive the same two arguments, so whichever step runs the Java
				// (List, FragmentManager) constructor has them; SetHandle binds the object between
				// the two steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Landroidx/fragment/app/FragmentManager;)V", this, __args);
			} finally {
				// The managed arguments are kept alive until Java is done with their handles, and
				// only then is the list's local reference deleted.
				global::System.GC.KeepAlive (tabBarItems);
				global::System.GC.KeepAlive (fragmentManager);
				JNIEnv.DeleteLocalRef (native_tabBarItems);
			}
		}

	}
}
