/*
 * Connects managed C# code with the Java classes of the EPG feature through JNI, in both
 * directions. EpgViewModelInvoker wraps a Java object of the abstract EpgViewModel class and
 * forwards every member to Java, looked up by a "name.signature" key.
 * IChannelScrollListenerInvoker wraps a Java object that implements ChannelScrollListener.
 * IChannelScrollListenerImplementor does the reverse: it is a Java-visible listener whose calls
 * run managed delegates, and SetScrollPositionForChannelEventArgs carries one call's three
 * arguments. AiringLayoutInfoHolder exposes two int properties of a Java class and gives Java
 * static n_ entry points, so managed overrides run when Java calls them. Each type shares one
 * static _members cache, and callback delegates are created once and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", DoNotGenerateAcw=true)]
	internal class EpgViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgViewModel {
		
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes ownership of that handle or only borrows it.
		/// </summary>
		public EpgViewModelInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// One cache per type, shared by all instances, holding the Java class name and the method
		/// IDs resolved from the "name.signature" keys used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel", typeof (EpgViewModelInvoker));
		
		/// <summary>
		/// Returning this type's cache makes the base class resolve members against the
		/// EpgViewModel Java class rather than a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// The base class compares this type with the instance's runtime type when it decides how
		/// to dispatch calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='airingClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("airingClicked", "(Ljava/lang/String;)V", "GetAiringClicked_Ljava_lang_String_Handler")]
		public override unsafe void AiringClicked (string p0)
		{
			// NewString creates a JNI local reference for the string. The finally block deletes it
			// whether or not the Java call throws, so repeated clicks do not build up local
			// references.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, valid only for the length of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An abstract invoke always dispatches virtually, so the concrete Java subclass's
				// airingClicked runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("airingClicked.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='channels' and count(parameter)=0]"
		[global::Android.Runtime.Register ("channels", "()Landroidx/lifecycle/LiveData;", "GetChannelsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Channels ()
		{
			// Java returns a local reference. TransferLocalRef gives it to the new LiveData
			// wrapper, which then owns it, so this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("channels.()Landroidx/lifecycle/LiveData;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// With no parameters, a null argument pointer is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkParentalControlActive.()V", this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='clearCache' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler")]
		protected override unsafe void ClearCache ()
		{
			// Same zero-argument void call as above, but it is protected, so it is reachable only
			// from subclasses.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearCache.()V", this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='dates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dates", "()Landroidx/lifecycle/LiveData;", "GetDatesHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Dates ()
		{
			// Same ownership transfer as Channels: the returned wrapper owns the local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("dates.()Landroidx/lifecycle/LiveData;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getChannelWithAirings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getChannelWithAirings", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", "GetGetChannelWithAirings_Ljava_lang_String_Handler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings? GetChannelWithAirings (string p0)
		{
			// The string reference lives until the finally block, which runs after the result has
			// been wrapped.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm holds the raw reference returned by Java; ownership passes in the next
				// step.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getChannelWithAirings.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;", this, __args);
				// TransferLocalRef makes the returned ChannelWithAirings wrapper responsible for
				// the reference Java returned.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is freed here. The returned object's reference already
				// belongs to its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='loadAiringsByChannelId' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelWithAirings']]"
		[global::Android.Runtime.Register ("loadAiringsByChannelId", "(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V", "GetLoadAiringsByChannelId_Lmobi_valrora_bellelin_pxtvui_ui_features_epg_ChannelWithAirings_Handler")]
		protected override unsafe void LoadAiringsByChannelId (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings p0)
		{
			// No new reference is made for p0. Its existing wrapper's handle is passed directly,
			// so nothing needs deleting afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAiringsByChannelId.(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the GC cannot finalize the
				// wrapper and release the Java reference while its handle is still in use.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='onHiddenChanged' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected override unsafe void OnHiddenChanged (global::Java.Lang.Boolean? p0)
		{
			// The parameter is a boxed java.lang.Boolean, so Java can receive true, false or null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a zero handle; otherwise the Boolean wrapper's own handle is
				// passed unchanged.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onHiddenChanged.(Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// As with LoadAiringsByChannelId, this keeps the Boolean wrapper alive for the
				// whole call.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='parentalControlActive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("parentalControlActive", "()Landroidx/lifecycle/LiveData;", "GetParentalControlActiveHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalControlActive ()
		{
			// Java returns a fresh local reference each call, and the wrapper here takes ownership
			// of it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("parentalControlActive.()Landroidx/lifecycle/LiveData;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='refreshActiveChannels' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshActiveChannels", "()V", "GetRefreshActiveChannelsHandler")]
		protected override unsafe void RefreshActiveChannels ()
		{
			// Protected zero-argument call, dispatched virtually to the Java implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("refreshActiveChannels.()V", this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='reloadEpgWindow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reloadEpgWindow", "()V", "GetReloadEpgWindowHandler")]
		public override unsafe void ReloadEpgWindow ()
		{
			// Public zero-argument call with the same virtual dispatch as the other void members.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("reloadEpgWindow.()V", this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// The attribute sits on the getter, binding the Java method
			// getParentalBlockSuccessfullyUnlocked to this property's read.
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Each read makes a new JNI call and a new wrapper; nothing is cached on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// pin is declared nullable and is converted to a Java string reference before the
			// call.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// The PIN string goes to Java as the only argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the PIN's local reference once Java has returned, even if the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}
		
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg {
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/interface[@name='ChannelScrollListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListener", DoNotGenerateAcw=true)]
	internal class IChannelScrollListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener {
		/// <summary>
		/// Cache keyed to the interface's Java name. Method IDs for this type are resolved per
		/// instance against class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListener", typeof (IChannelScrollListenerInvoker));
		/// <summary>
		/// Class reference of the interface itself. Validate uses it to check that a wrapped object
		/// implements the interface.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the interface-level cache to the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the concrete Java class of the wrapped object, not the interface, so dispatch is
		/// based on the object's real class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class for dispatch decisions.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is owned by this instance,
		/// set in the constructor and released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Gets a managed IChannelScrollListener for a raw handle; transfer decides whether the
		/// result takes ownership of that handle.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the check runs before any wrapper state
		/// exists.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// An object whose class does not implement ChannelScrollListener causes an
			// InvalidCastException naming both types, and no wrapper is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelScrollListener"));
			// The handle is returned unchanged so it can be passed straight on to the base
			// constructor.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose finds nothing to delete.
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, and the class reference is set up only after the base class holds
		/// the handle.
		/// </summary>
		public IChannelScrollListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so the later GetMethodID calls can use it on any call
			// and thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global reference exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Shared by all instances; it is filled on the first request for the handler.
		/// </summary>
		static global::System.Delegate cb_getScrollPositionForChannel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only once, so every later request gets the same object and the
		/// native entry point stays reachable.
		/// </summary>
		static global::System.Delegate GetGetScrollPositionForChannel_Ljava_lang_String_Handler ()
		{
			if (cb_getScrollPositionForChannel_Ljava_lang_String_ == null)
				cb_getScrollPositionForChannel_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetScrollPositionForChannel_Ljava_lang_String_);
			return cb_getScrollPositionForChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls on a managed implementation. DoNotTransfer is used because the
		/// this and argument references belong to the Java caller.
		/// </summary>
		static global::System.IntPtr n_GetScrollPositionForChannel_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of native_p0.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a new local reference to the result for Java to receive.
			global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetScrollPositionForChannel (p0));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Method ID cached per instance because it is resolved against this object's own
		/// class_ref; a zero value means it has not been looked up yet.
		/// </summary>
		IntPtr id_getScrollPositionForChannel_Ljava_lang_String_;
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters GetScrollPositionForChannel (string? p0)
		{
			if (id_getScrollPositionForChannel_Ljava_lang_String_ == IntPtr.Zero)
				id_getScrollPositionForChannel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getScrollPositionForChannel", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters;");
			// Local reference for the argument, deleted after the call has returned.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallObjectMethod calls through the instance handle, and TransferLocalRef gives the
			// returned reference to the new ChannelScrollParameters wrapper.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters __ret = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScrollPositionForChannel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the result has been wrapped; the result's reference is separate
			// and stays with the wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		/// <summary>
		/// Delegate cache for the Java-to-managed path of resetScrollPositions.
		/// </summary>
		static global::System.Delegate cb_resetScrollPositions;
#pragma warning disable 0169
		static global::System.Delegate GetResetScrollPositionsHandler ()
		{
			// Created on first use and returned unchanged on every later call.
			if (cb_resetScrollPositions == null)
				cb_resetScrollPositions = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetScrollPositions);
			return cb_resetScrollPositions;
		}

		/// <summary>
		/// Resolves the managed listener behind the Java this reference without taking ownership,
		/// then calls its implementation.
		/// </summary>
		static void n_ResetScrollPositions (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetScrollPositions ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance method ID, zero until the first call.
		/// </summary>
		IntPtr id_resetScrollPositions;
		public unsafe void ResetScrollPositions ()
		{
			// First call resolves "resetScrollPositions" with no arguments and a void result
			// against the concrete class.
			if (id_resetScrollPositions == IntPtr.Zero)
				id_resetScrollPositions = JNIEnv.GetMethodID (class_ref, "resetScrollPositions", "()V");
			// No arguments, so there are no references to clean up.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resetScrollPositions);
		}
		
		/// <summary>
		/// Delegate cache for the setter callback that takes a string and two ints.
		/// </summary>
		static global::System.Delegate cb_setScrollPositionForChannel_Ljava_lang_String_II;
#pragma warning disable 0169
		static global::System.Delegate GetSetScrollPositionForChannel_Ljava_lang_String_IIHandler ()
		{
			// The cast fixes the native shape to two pointers, a string handle and two ints, with
			// no return value.
			if (cb_setScrollPositionForChannel_Ljava_lang_String_II == null)
				cb_setScrollPositionForChannel_Ljava_lang_String_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetScrollPositionForChannel_Ljava_lang_String_II);
			return cb_setScrollPositionForChannel_Ljava_lang_String_II;
		}

		/// <summary>
		/// The two int arguments arrive as plain values; only the string needs converting.
		/// </summary>
		static void n_SetScrollPositionForChannel_Ljava_lang_String_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1, int p2)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the arguments to the managed implementation in the same order Java gave them.
			__this.SetScrollPositionForChannel (p0, p1, p2);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance method ID for the "(Ljava/lang/String;II)V" signature.
		/// </summary>
		IntPtr id_setScrollPositionForChannel_Ljava_lang_String_II;
		public unsafe void SetScrollPositionForChannel (string? p0, int p1, int p2)
		{
			if (id_setScrollPositionForChannel_Ljava_lang_String_II == IntPtr.Zero)
				id_setScrollPositionForChannel_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "setScrollPositionForChannel", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Three slots whose order must follow the signature: the string handle, then p1, then
			// p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setScrollPositionForChannel_Ljava_lang_String_II, __args);
			// Only the string needs a reference deleted; the ints were passed by value.
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
	}
	
	/// <summary>
	/// Registered under its own Java class name, so a Java object of that class stands for this
	/// managed instance and forwards listener calls to it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListenerImplementor")]
	internal sealed class IChannelScrollListenerImplementor : global::Java.Lang.Object, IChannelScrollListener {
		
		/// <summary>
		/// Passed as the sender argument to the EventHandler-based handlers.
		/// </summary>
		object sender;
		
		/// <summary>
		/// StartCreateInstance allocates the Java object with its no-argument constructor and gives
		/// the base class a local reference to own.
		/// </summary>
		public IChannelScrollListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor only after the managed peer has its handle, so any
			// callback from that constructor reaches this object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		#pragma warning disable 0649
		/// <summary>
		/// Delegate field rather than an event, because this call must return a value; null means
		/// no handler.
		/// </summary>
		public ChannelScrollGetScrollPositionForChannelHandler? GetScrollPositionForChannelHandler;
		#pragma warning restore 0649
		
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters? GetScrollPositionForChannel (string? p0)
		{
			// Copies the field to a local, so a change between the null check and the call cannot
			// lead to invoking null.
			var __h = GetScrollPositionForChannelHandler;
			if (__h != null)
				return __h (p0);
			// With no handler set, Java receives null as the scroll parameters.
			return null;
		}
		
		#pragma warning disable 0649
		/// <summary>
		/// Plain EventHandler with no arguments, raised for resetScrollPositions.
		/// </summary>
		public EventHandler? ResetScrollPositionsHandler;
		#pragma warning restore 0649
		
		public void ResetScrollPositions ()
		{
			var __h = ResetScrollPositionsHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		
		#pragma warning disable 0649
		/// <summary>
		/// Handler that receives the three setter arguments wrapped in an event-args object.
		/// </summary>
		public EventHandler<SetScrollPositionForChannelEventArgs>? SetScrollPositionForChannelHandler;
		#pragma warning restore 0649
		
		public void SetScrollPositionForChannel (string? p0, int p1, int p2)
		{
			var __h = SetScrollPositionForChannelHandler;
			if (__h != null)
				__h (sender, new SetScrollPositionForChannelEventArgs (p0, p1, p2));
		}
		
		/// <summary>
		/// True only when none of the three handlers is set.
		/// </summary>
		internal static bool __IsEmpty (IChannelScrollListenerImplementor value)
		{
			return value.GetScrollPositionForChannelHandler == null && value.ResetScrollPositionsHandler == null && value.SetScrollPositionForChannelHandler == null;
		}
	}
	
	/// <summary>
	/// Immutable carrier for one setScrollPositionForChannel call; the values are fixed at
	/// construction and exposed read-only.
	/// </summary>
	public class SetScrollPositionForChannelEventArgs : global::System.EventArgs {
		
		/// <summary>
		/// Stores the values exactly as Java supplied them, so p0 may be null.
		/// </summary>
		public SetScrollPositionForChannelEventArgs (string? p0, int p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		
		public string? P0 {
			get { return p0; }
		}
		string? p0;
		
		public int P1 {
			get { return p1; }
		}
		int p1;
		
		public int P2 {
			get { return p2; }
		}
		int p2;
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder", DoNotGenerateAcw=true)]
	public class AiringLayoutInfoHolder : global::Java.Lang.Object {
		
		/// <summary>
		/// Cache keyed to the AiringLayoutInfoHolder Java class, shared by all instances and
		/// subclasses.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder", typeof (AiringLayoutInfoHolder));
		/// <summary>
		/// The new modifier hides the base class member of the same name, so this type's class
		/// reference is used here.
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
		/// Uses the Java class from the cache, so dispatch compares against AiringLayoutInfoHolder
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used to wrap a Java object that already exists instead of creating one.
		/// </summary>
		protected AiringLayoutInfoHolder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Cached delegate for Java's call to getAiringItemHeight on a managed subclass.
		/// </summary>
		static Delegate? cb_getAiringItemHeight;
#pragma warning disable 0169
		static Delegate GetGetAiringItemHeightHandler ()
		{
			if (cb_getAiringItemHeight == null)
				cb_getAiringItemHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAiringItemHeight);
			return cb_getAiringItemHeight;
		}

		/// <summary>
		/// Reads the virtual property, so a managed override supplies the height Java asks for.
		/// </summary>
		static int n_GetAiringItemHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AiringItemHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setAiringItemHeight_I;
#pragma warning disable 0169
		static Delegate GetSetAiringItemHeight_IHandler ()
		{
			if (cb_setAiringItemHeight_I == null)
				cb_setAiringItemHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAiringItemHeight_I);
			return cb_setAiringItemHeight_I;
		}

		/// <summary>
		/// Assigns through the virtual property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetAiringItemHeight_I (IntPtr jnienv, IntPtr native__this, int airingItemHeight)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AiringItemHeight = airingItemHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualInt32Method chooses virtual or non-virtual dispatch from the instance's
		/// runtime type, which lets a managed override call the Java base without looping back into
		/// itself.
		/// </summary>
		public virtual unsafe int AiringItemHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='getAiringItemHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAiringItemHeight", "()I", "GetGetAiringItemHeightHandler")]
			get {
				const string __id = "getAiringItemHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='setAiringItemHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setAiringItemHeight", "(I)V", "GetSetAiringItemHeight_IHandler")]
			set {
				const string __id = "setAiringItemHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, so no reference cleanup is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		/// <summary>
		/// Delegate cache for the live-airing height getter, with the same pattern as
		/// AiringItemHeight.
		/// </summary>
		static Delegate? cb_getLiveAiringItemHeight;
#pragma warning disable 0169
		static Delegate GetGetLiveAiringItemHeightHandler ()
		{
			if (cb_getLiveAiringItemHeight == null)
				cb_getLiveAiringItemHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLiveAiringItemHeight);
			return cb_getLiveAiringItemHeight;
		}

		/// <summary>
		/// Java entry point that returns the managed LiveAiringItemHeight value, including any
		/// override.
		/// </summary>
		static int n_GetLiveAiringItemHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LiveAiringItemHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setLiveAiringItemHeight_I;
#pragma warning disable 0169
		static Delegate GetSetLiveAiringItemHeight_IHandler ()
		{
			if (cb_setLiveAiringItemHeight_I == null)
				cb_setLiveAiringItemHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLiveAiringItemHeight_I);
			return cb_setLiveAiringItemHeight_I;
		}

		/// <summary>
		/// Java entry point that assigns through the virtual property.
		/// </summary>
		static void n_SetLiveAiringItemHeight_I (IntPtr jnienv, IntPtr native__this, int liveAiringItemHeight)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LiveAiringItemHeight = liveAiringItemHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// A second independent int property; the getter and setter each make one JNI call and keep
		/// no managed copy.
		/// </summary>
		public virtual unsafe int LiveAiringItemHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='getLiveAiringItemHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLiveAiringItemHeight", "()I", "GetGetLiveAiringItemHeightHandler")]
			get {
				const string __id = "getLiveAiringItemHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/method[@name='setLiveAiringItemHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setLiveAiringItemHeight", "(I)V", "GetSetLiveAiringItemHeight_IHandler")]
			set {
				// Key for the Java setter that takes an int and returns nothing.
				const string __id = "setLiveAiringItemHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='AiringLayoutInfoHolder']/constructor[@name='AiringLayoutInfoHolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AiringLayoutInfoHolder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and creating another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// class rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binds the handle before the Java constructor runs, so callbacks made during
				// construction find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}
		
	}
}
