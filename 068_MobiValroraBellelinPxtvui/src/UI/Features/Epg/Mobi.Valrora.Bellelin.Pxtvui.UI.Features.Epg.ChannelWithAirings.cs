/*
 * Wraps a Java object that pairs one EpgChannel, passed to the constructor, with mutable state for
 * it: a list of EpgAiring items, an ErrorType, a nullable loading flag, and a Clear operation.
 * Each property getter and setter, and Clear, forwards to the Java method of the same name through
 * the static _members table. For every member a cached delegate and an n_ callback let Java calls
 * reach a managed subclass's override, turning incoming JNI handles into managed peers and
 * outgoing values into local handles. Lists cross the boundary through JavaList conversions, other
 * objects through their Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings", DoNotGenerateAcw = true)]
	public class ChannelWithAirings : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java instance from its JNI reference instead of creating one.
		/// </summary>
		protected ChannelWithAirings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/constructor[@name='ChannelWithAirings' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.channel.EpgChannel']]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;)V", "")]
		public unsafe ChannelWithAirings (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel channel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime is binding this object to a Java instance
			// created from Java, so no second instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null channel reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (channel == null ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				// Passing GetType() lets a managed subclass have its own Java class instantiated;
				// after SetHandle this wrapper owns the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				
				_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;)V", this, __args);
			} finally {
				// Keeps channel reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (channel);
			}
		}

		/// <summary>
		/// Each cb_ field caches one delegate for the whole type, built on first request by the
		/// handler that the matching Register attribute names.
		/// </summary>
		static Delegate cb_getAirings;
#pragma warning disable 0169
		static Delegate GetGetAiringsHandler ()
		{
			if (cb_getAirings == null)
				cb_getAirings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAirings);
			return cb_getAirings;
		}

		/// <summary>
		/// Java entry for a managed override of getAirings: the managed list is handed back to Java
		/// as a new local reference, which becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetAirings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.ToLocalJniHandle (__this.Airings);
		}
#pragma warning restore 0169

		static Delegate cb_setAirings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAirings_Ljava_util_List_Handler ()
		{
			if (cb_setAirings_Ljava_util_List_ == null)
				cb_setAirings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAirings_Ljava_util_List_);
			return cb_setAirings_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer before the managed setter stores it.
		/// </summary>
		static void n_SetAirings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airingsList)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>? airingsList = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.FromJniHandle (native_airingsList, JniHandleOwnership.DoNotTransfer)!;
			__this.Airings = airingsList;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the java.util.List returned by getAirings as an IList and takes over
		/// its local reference; the setter turns the given IList into a local list reference for
		/// setAirings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>? Airings {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='getAirings' and count(parameter)=0]"
			[Register ("getAirings", "()Ljava/util/List;", "GetGetAiringsHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAirings.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='setAirings' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setAirings", "(Ljava/util/List;)V", "GetSetAirings_Ljava_util_List_Handler")]
			set {
				// native_value is a local reference owned by this setter, so the finally block
				// deletes it whether or not setAirings throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAirings.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until setAirings has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannel);
			return cb_getChannel;
		}

		/// <summary>
		/// Java entry for a managed override of getChannel, returning the managed channel as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Channel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter exists here; the value is what getChannel returns, wrapped as an
		/// EpgChannel peer that takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel Channel {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;", "GetGetChannelHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChannel.()Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		/// <summary>
		/// Java entry for a managed override of getError, returning the managed value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		static Delegate cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
		static Delegate GetSetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_setError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// The ErrorType arrives as a Java object reference owned by the caller and is mapped to
		/// its managed peer before the setter runs.
		/// </summary>
		static void n_SetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var error = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.Error = error;
		}
#pragma warning restore 0169

		/// <summary>
		/// ErrorType is a Java object type, so both directions pass handles: the getter takes over
		/// the returned local reference, the setter sends null as a null reference and keeps value
		/// alive for the call.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType Error {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "GetGetErrorHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getError.()Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='setError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
			[Register ("setError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetSetError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setError.(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLoading;
#pragma warning disable 0169
		static Delegate GetGetLoadingHandler ()
		{
			if (cb_getLoading == null)
				cb_getLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoading);
			return cb_getLoading;
		}

		/// <summary>
		/// Java entry for a managed override of getLoading, returning the boxed Boolean as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetLoading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Loading);
		}
#pragma warning restore 0169

		static Delegate cb_setLoading_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetLoading_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLoading_Ljava_lang_Boolean_ == null)
				cb_setLoading_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoading_Ljava_lang_Boolean_);
			return cb_setLoading_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Boolean reference belongs to the Java caller and is wrapped without taking ownership
		/// before the managed setter runs.
		/// </summary>
		static void n_SetLoading_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loading)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var loading = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_loading, JniHandleOwnership.DoNotTransfer)!;
			__this.Loading = loading;
		}
#pragma warning restore 0169

		/// <summary>
		/// A java.lang.Boolean rather than bool, so Loading can hold true, false or null; the
		/// getter takes over the returned local reference, and a null value reaches setLoading as a
		/// null reference.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Loading {
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='getLoading' and count(parameter)=0]"
			[Register ("getLoading", "()Ljava/lang/Boolean;", "GetGetLoadingHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLoading.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='setLoading' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setLoading", "(Ljava/lang/Boolean;)V", "GetSetLoading_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLoading.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java entry for a managed override of Clear; it finds the managed peer and calls its
		/// Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelWithAirings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelWithAirings']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Called virtually, so what clear resets is decided by the Java class or by a subclass
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Resolves and caches this Java class and its method lookups for every property, Clear and
		/// the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings", typeof (ChannelWithAirings));
	}
}
