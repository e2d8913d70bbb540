/*
 * Wraps a Java fragment class so managed code can use it through JNI, and lets Java call back into
 * managed overrides. In the managed-to-Java direction, each property or method looks up a Java
 * field or method by its name-and-signature id in the shared _members table and invokes it on the
 * Java object. In the Java-to-managed direction, each Register attribute names a Get...Handler
 * factory whose static n_ callback finds the managed peer and calls the virtual member, so a
 * managed subclass override runs. Strings and lists become temporary local JNI references that are
 * deleted in finally blocks. GC.KeepAlive holds each passed-in peer until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment", DoNotGenerateAcw=true)]
	public abstract class BaseChannelFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IAiringClickListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/field[@name='EXTRA_CHANNEL_ID']"
		[Register ("EXTRA_CHANNEL_ID")]
		protected const string ExtraChannelId = (string) "channelId";
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/field[@name='channelId']"
		[Register ("channelId")]
		protected string ChannelId {
			// Reads the Java channelId field and converts it to a managed string. TransferLocalRef
			// lets GetString release the local reference after converting it, and a null field
			// yields null.
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("channelId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string local reference. It is deleted in the finally
				// block once SetValue has stored it, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("channelId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/field[@name='recyclerViewChannelItemFeed']"
		[Register ("recyclerViewChannelItemFeed")]
		protected global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerViewChannelItemFeed {
			// Returns the managed wrapper for the RecyclerView stored in the Java field. The local
			// reference from the field read is handed over with TransferLocalRef, so the caller
			// does not delete it.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("recyclerViewChannelItemFeed.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference for the view, or zero for null,
				// which stores Java null. The finally deletes that reference whether or not
				// SetValue throws.
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("recyclerViewChannelItemFeed.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java type, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so lookups made through the base class resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against the instance's actual class when deciding
		/// how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; a managed subclass has a different runtime type
		/// than this one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the handle and its ownership pass
		/// straight to the base class.
		/// </summary>
		protected BaseChannelFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/constructor[@name='BaseChannelFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseChannelFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts construction with GetType(), so a managed subclass gets its own Java
			// counterpart class instead of this base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be bound before FinishCreateInstance runs the Java constructor.
			// Without it, callbacks made during construction could not find this managed object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate. It starts null and is built on first request by the factory
		/// below.
		/// </summary>
		static Delegate cb_getViewModelClass;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute for getViewModelClass. It builds the
		/// native-callable delegate once and returns the cached one on every later request.
		/// </summary>
		static Delegate GetGetViewModelClassHandler ()
		{
			if (cb_getViewModelClass == null)
				cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
			return cb_getViewModelClass;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this handle. DoNotTransfer is
		/// used because the caller keeps ownership of the handle. The managed ViewModelClass is
		/// virtual, so a subclass override supplies the result, which goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getViewModelClass virtually and wraps the returned class object, taking
		/// ownership of its local reference.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getChannelByChannelId callback, created lazily by the factory
		/// below.
		/// </summary>
		static Delegate cb_getChannelByChannelId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetChannelByChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_getChannelByChannelId_Ljava_lang_String_ == null)
				cb_getChannelByChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetChannelByChannelId_Ljava_lang_String_);
			return cb_getChannelByChannelId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: converts the Java string argument without taking ownership of it
		/// and calls the virtual managed method. A null managed result becomes a zero handle, which
		/// is Java null.
		/// </summary>
		static IntPtr n_GetChannelByChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetChannelByChannelId (channelId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='getChannelByChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getChannelByChannelId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;", "GetGetChannelByChannelId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel GetChannelByChannelId (string channelId)
		{
			// The channel id becomes a Java string local reference, which the outer finally
			// deletes after the call even if the call throws.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				// A one-slot argument array on the stack; the slot holds the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_channelId);
				const string __id = "getChannelByChannelId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/channel/EpgChannel;";
				try {
					// Virtual dispatch, so a Java subclass override of getChannelByChannelId runs.
					// The returned local reference is taken over by the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		/// <summary>
		/// Cached delegate for the initialiseViews callback.
		/// </summary>
		static Delegate cb_initialiseViews_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the initialiseViews callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetInitialiseViews_Landroid_view_View_Handler ()
		{
			if (cb_initialiseViews_Landroid_view_View_ == null)
				cb_initialiseViews_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitialiseViews_Landroid_view_View_);
			return cb_initialiseViews_Landroid_view_View_;
		}

		/// <summary>
		/// Converts the view handle to its managed wrapper without taking ownership, then calls the
		/// virtual InitialiseViews, so a managed override receives the view.
		/// </summary>
		static void n_InitialiseViews_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.InitialiseViews (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='initialiseViews' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("initialiseViews", "(Landroid/view/View;)V", "GetInitialiseViews_Landroid_view_View_Handler")]
		protected virtual unsafe void InitialiseViews (global::Android.Views.View view)
		{
			const string __id = "initialiseViews.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view passes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle reached Java, so this keeps the view wrapper from being
				// collected before the call finishes.
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.BaseChannelFragment'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel.AiringLayoutInfoHolder']]"
		[Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;Landroid/os/Bundle;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment fragment, global::Android.OS.Bundle bundle, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutInfoHolder holder)
		{
			// Static call to the Java newInstance with a fragment, a bundle and a layout holder.
			// The empty connector in Register means Java never calls back into managed code for
			// it.
			const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;Landroid/os/Bundle;Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringLayoutInfoHolder;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each reference argument becomes its Java handle, or zero when null, in the
				// declared parameter order: fragment, bundle, holder.
				__args [0] = new JniArgumentValue ((object) fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue ((object) bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [2] = new JniArgumentValue ((object) holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// Invoked on the class, not on an instance. The returned fragment reference is
				// owned by the wrapper created on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments are kept alive until the static call has returned.
				GC.KeepAlive (fragment);
				GC.KeepAlive (bundle);
				GC.KeepAlive (holder);
			}
		}

		/// <summary>
		/// Cached delegate for the onAiringClick callback.
		/// </summary>
		static Delegate cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onAiringClick callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler ()
		{
			if (cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == null)
				cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_);
			return cb_onAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		}

		/// <summary>
		/// The position arrives as a plain int and needs no conversion. Only the airing handle is
		/// wrapped, without taking ownership, before the virtual OnAiringClick is called.
		/// </summary>
		static void n_OnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_airing)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_airing, JniHandleOwnership.DoNotTransfer);
			__this.OnAiringClick (position, airing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered like the other callbacks, so a managed override of OnAiringClick is what Java
		/// reaches through the n_ callback above.
		/// </summary>
		[Register ("onAiringClick", "(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V", "GetOnAiringClick_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler")]
		public virtual unsafe void OnAiringClick (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring airing)
		{
			// Forwards the click to the Java onAiringClick.
			const string __id = "onAiringClick.(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int goes in directly as a primitive JNI argument, so no reference has to be
				// freed for it.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((object) airing == null ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No local reference was created here, so only the airing wrapper needs to be kept
				// alive.
				GC.KeepAlive (airing);
			}
		}

		/// <summary>
		/// Cached delegate for the onAiringSelected callback.
		/// </summary>
		static Delegate cb_onAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onAiringSelected callback delegate on first request and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetOnAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_Handler ()
		{
			if (cb_onAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_ == null)
				cb_onAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_);
			return cb_onAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_;
		}

		/// <summary>
		/// Unpacks the three Java arguments, in order position, airing, channel id, and calls the
		/// virtual managed OnAiringSelected.
		/// </summary>
		static void n_OnAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_airing, IntPtr native_channelId)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring airing = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_airing, JniHandleOwnership.DoNotTransfer);
			string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			__this.OnAiringSelected (position, airing, channelId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='onAiringSelected' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring'] and parameter[3][@type='java.lang.String']]"
		[Register ("onAiringSelected", "(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;Ljava/lang/String;)V", "GetOnAiringSelected_ILmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Ljava_lang_String_Handler")]
		public virtual unsafe void OnAiringSelected (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring airing, string channelId)
		{
			// The string reference is created before the try, so the finally can always delete it.
			// A null channel id passes Java null.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			const string __id = "onAiringSelected.(ILmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((object) airing == null ? IntPtr.Zero : ((global::Java.Lang.Object) airing).Handle);
				// The third slot carries the string reference; its order must match the Java
				// signature (int, EpgAiring, String).
				__args [2] = new JniArgumentValue (native_channelId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string local reference is freed and the airing wrapper kept alive until
				// after the Java call returns.
				JNIEnv.DeleteLocalRef (native_channelId);
				GC.KeepAlive (airing);
			}
		}

		/// <summary>
		/// Cached delegate for the processBundleArguments callback.
		/// </summary>
		static Delegate cb_processBundleArguments_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the processBundleArguments callback delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetProcessBundleArguments_Landroid_os_Bundle_Handler ()
		{
			if (cb_processBundleArguments_Landroid_os_Bundle_ == null)
				cb_processBundleArguments_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessBundleArguments_Landroid_os_Bundle_);
			return cb_processBundleArguments_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the bundle handle without taking ownership and calls the virtual
		/// ProcessBundleArguments, so a managed override can read the arguments.
		/// </summary>
		static void n_ProcessBundleArguments_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arguments)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle arguments = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_arguments, JniHandleOwnership.DoNotTransfer);
			__this.ProcessBundleArguments (arguments);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='processBundleArguments' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("processBundleArguments", "(Landroid/os/Bundle;)V", "GetProcessBundleArguments_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void ProcessBundleArguments (global::Android.OS.Bundle arguments)
		{
			const string __id = "processBundleArguments.(Landroid/os/Bundle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle reaches Java as null.
				__args [0] = new JniArgumentValue ((object) arguments == null ? IntPtr.Zero : ((global::Java.Lang.Object) arguments).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (arguments);
			}
		}

		/// <summary>
		/// Cached delegate for the scrollToCorrectPosition callback.
		/// </summary>
		static Delegate cb_scrollToCorrectPosition_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the scrollToCorrectPosition callback delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetScrollToCorrectPosition_Ljava_util_List_Handler ()
		{
			if (cb_scrollToCorrectPosition_Ljava_util_List_ == null)
				cb_scrollToCorrectPosition_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScrollToCorrectPosition_Ljava_util_List_);
			return cb_scrollToCorrectPosition_Ljava_util_List_;
		}

		static void n_ScrollToCorrectPosition_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airings)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming java.util.List as a managed IList of airings, without taking
			// ownership of the handle.
			global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> airings = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.FromJniHandle (native_airings, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToCorrectPosition (airings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='scrollToCorrectPosition' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring&gt;']]"
		[Register ("scrollToCorrectPosition", "(Ljava/util/List;)V", "GetScrollToCorrectPosition_Ljava_util_List_Handler")]
		protected virtual unsafe void ScrollToCorrectPosition (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> airings)
		{
			// Turns the managed list into a local reference to a java.util.List, which the outer
			// finally deletes after the call.
			IntPtr native_airings = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring>.ToLocalJniHandle (airings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_airings);
				const string __id = "scrollToCorrectPosition.(Ljava/util/List;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			} finally {
				// Deletes the list reference before releasing the managed list for collection.
				JNIEnv.DeleteLocalRef (native_airings);
				GC.KeepAlive (airings);
			}
		}

		/// <summary>
		/// Cached delegate for the scrollToFocusedAiring callback.
		/// </summary>
		static Delegate cb_scrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the scrollToFocusedAiring callback delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetScrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler ()
		{
			if (cb_scrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ == null)
				cb_scrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_);
			return cb_scrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_;
		}

		/// <summary>
		/// Wraps the focused airing handle without taking ownership and calls the virtual
		/// ScrollToFocusedAiring.
		/// </summary>
		static void n_ScrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_ (IntPtr jnienv, IntPtr native__this, IntPtr native_focusedAiring)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.BaseChannelFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring focusedAiring = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring> (native_focusedAiring, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToFocusedAiring (focusedAiring);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='scrollToFocusedAiring' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.airing.EpgAiring']]"
		[Register ("scrollToFocusedAiring", "(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V", "GetScrollToFocusedAiring_Lmobi_valrora_bellelin_pxtvui_models_airing_EpgAiring_Handler")]
		protected virtual unsafe void ScrollToFocusedAiring (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring focusedAiring)
		{
			const string __id = "scrollToFocusedAiring.(Lmobi/valrora/bellelin/pxtvui/models/airing/EpgAiring;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null airing passes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((object) focusedAiring == null ? IntPtr.Zero : ((global::Java.Lang.Object) focusedAiring).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (focusedAiring);
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name. Every field read, method call and handle
		/// lookup above goes through it, so it must be set when the type initialises.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment", typeof (BaseChannelFragment));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment", DoNotGenerateAcw=true)]
	internal class BaseChannelFragmentInvoker : BaseChannelFragment {

		/// <summary>
		/// Wraps a Java object whose class has no managed subclass, so the runtime can still create
		/// a concrete peer for the abstract fragment.
		/// </summary>
		public BaseChannelFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own table is used for lookups, so member ids resolve for the invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, matching the type registered in its own member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Calls the Java getAnalyticsTrackState through abstract dispatch and wraps the
			// result, taking ownership of the returned reference.
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg.channel']/class[@name='BaseChannelFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
		protected override unsafe bool HasTrackingEnabled {
			// Calls the Java hasTrackingEnabled; the JNI boolean comes back as a managed bool with
			// no reference to release.
			get {
				const string __id = "hasTrackingEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same Java class name as the base table, but paired with the invoker type, so peers built
		/// here are invoker instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/BaseChannelFragment", typeof (BaseChannelFragmentInvoker));
	}
}
