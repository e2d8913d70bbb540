/*
 * Binds a Java view-model class so managed code can call it and Java can call back into managed
 * overrides. Managed calls go through the static _members table, which finds each Java method or
 * field by a name-plus-JNI-signature string and invokes it on this object's handle.
 * Java-to-managed calls arrive through static n_* methods; the Register attributes name the
 * Get*Handler methods that build them, and each handler caches its delegate in a cb_* field.
 * Abstract members have no managed body here: a managed subclass implements them, or
 * SportsViewModelInvoker forwards them to the Java object when the runtime wraps an instance whose
 * managed type is unknown.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	/// <summary>
	/// Maps this type to the Java class named in the attribute; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this type, so that Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsViewModel", DoNotGenerateAcw=true)]
	public abstract class SportsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Each cb_* field starts null and is filled by its Get*Handler on first use, then returned
		/// on every later call. There is no lock, so concurrent first calls may each create a
		/// delegate, and the last one stored is kept.
		/// </summary>
		static Delegate cb_getChannelId;
		static Delegate cb_getPlayerDataType;
		static Delegate cb_getSelectedVideoId;
		static Delegate cb_contentCard;
		static Delegate cb_loadData;
		static Delegate cb_loadMatches;
		static Delegate cb_loadStreamData;
		static Delegate cb_loadVideos;
		static Delegate cb_loadingState;
		static Delegate cb_matches;
		static Delegate cb_reloadData;
		static Delegate cb_setChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
		static Delegate cb_setSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
		static Delegate cb_setShouldLoadStream_Z;
		static Delegate cb_videos;
#pragma warning disable 1591

		/// <summary>
		/// The third Register argument names the handler the runtime calls to bind Java's
		/// contentCard() to this abstract member, so a managed override is what Java invokes.
		/// </summary>
		[global::Android.Runtime.Register ("contentCard", "()Landroid/arch/lifecycle/LiveData;", "GetContentCardHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData ContentCard ();

		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		public abstract void LoadData ();

		[global::Android.Runtime.Register ("loadMatches", "()V", "GetLoadMatchesHandler")]
		public abstract void LoadMatches ();

		/// <summary>
		/// Protected, unlike the other loaders, so only subclasses and the Java side can trigger
		/// it; the Invoker keeps the same visibility when it overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("loadStreamData", "()V", "GetLoadStreamDataHandler")]
		protected abstract void LoadStreamData ();

		[global::Android.Runtime.Register ("loadVideos", "()V", "GetLoadVideosHandler")]
		public abstract void LoadVideos ();

		[global::Android.Runtime.Register ("loadingState", "()Landroid/arch/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData LoadingState ();

		[global::Android.Runtime.Register ("matches", "()Landroid/arch/lifecycle/LiveData;", "GetMatchesHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData Matches ();

		[global::Android.Runtime.Register ("videos", "()Landroid/arch/lifecycle/LiveData;", "GetVideosHandler")]
		public abstract global::Android.Arch.Lifecycle.LiveData Videos ();

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/field[@name='shouldLoadStream']"
		[global::Android.Runtime.Register ("shouldLoadStream")]
		protected bool ShouldLoadStream {
			// Reads the Java boolean field directly; the id joins the field name with its JNI type
			// code Z.
			get {
				const string __id = "shouldLoadStream.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			// Writes the Java field directly, so unlike SetShouldLoadStream this never runs any
			// Java or managed override of setShouldLoadStream.
			set {
				const string __id = "shouldLoadStream.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the base member of the same name so code in this type gets the JNI class handle of
		/// this Java class, not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes base-class plumbing resolve members against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle for this type, returned from the same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with the object's runtime type when invoking virtual members: if a managed
		/// subclass is calling, InvokeVirtual* calls the Java method non-virtually, so
		/// base.ReloadData() from an override reaches the Java body instead of looping back into
		/// the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the new wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected SportsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its no-argument constructor, signature ()V, when managed
		/// code constructs an instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SportsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and activated this managed
			// peer, so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its own Java class instantiated
			// rather than this abstract one.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new local reference to this wrapper before FinishCreateInstance, so the
			// peer is already registered if the Java constructor calls back into managed
			// overrides.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetChannelId so exceptions thrown in managed
		/// code are handled at the JNI boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Entry point when Java calls getChannelId on a managed subclass: the Java this reference
		/// is borrowed (DoNotTransfer), the possibly overridden ChannelId is read, and the string
		/// goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ChannelId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='getChannelId' and count(parameter)=0]"
		public virtual unsafe string ChannelId {
			[global::Android.Runtime.Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				// The lookup key is the Java method name followed by its JNI signature; overloads
				// with other signatures would need a different key.
				const string __id = "getChannelId.()Ljava/lang/String;";
				
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and frees its local reference (TransferLocalRef);
			// a Java null comes back as a C# null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPlayerDataTypeHandler ()
		{
			if (cb_getPlayerDataType == null)
				cb_getPlayerDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerDataType);
			return cb_getPlayerDataType;
		}

		static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the enum object's Java peer, or a zero handle when the
			// property yields null.
			return JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='getPlayerDataType' and count(parameter)=0]"
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns the existing managed peer for the Java enum object if one is registered,
			// otherwise a new wrapper, and takes over the local reference either way.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSelectedVideoIdHandler ()
		{
			if (cb_getSelectedVideoId == null)
				cb_getSelectedVideoId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedVideoId);
			return cb_getSelectedVideoId;
		}

		static IntPtr n_GetSelectedVideoId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetChannelId, but reading SelectedVideoId.
			return JNIEnv.NewString (__this.SelectedVideoId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='getSelectedVideoId' and count(parameter)=0]"
		public virtual unsafe string SelectedVideoId {
			[global::Android.Runtime.Register ("getSelectedVideoId", "()Ljava/lang/String;", "GetGetSelectedVideoIdHandler")]
			get {
				const string __id = "getSelectedVideoId.()Ljava/lang/String;";
				
			// Invoked virtually, so a Java subclass override of getSelectedVideoId is used when
			// the object is a plain Java instance.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetContentCardHandler ()
		{
			if (cb_contentCard == null)
				cb_contentCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ContentCard);
			return cb_contentCard;
		}

		/// <summary>
		/// Java's contentCard() lands here and is dispatched to the managed subclass's ContentCard
		/// implementation; its LiveData result is handed back as a local reference.
		/// </summary>
		static IntPtr n_ContentCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentCard ());
		}

		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
			return cb_loadData;
		}

		/// <summary>
		/// Each void loader callback follows the same shape: resolve the borrowed this reference to
		/// its managed peer, then call the managed override.
		/// </summary>
		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadData ();
		}

		static Delegate GetLoadMatchesHandler ()
		{
			if (cb_loadMatches == null)
				cb_loadMatches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadMatches);
			return cb_loadMatches;
		}

		static void n_LoadMatches (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadMatches ();
		}

		static Delegate GetLoadStreamDataHandler ()
		{
			if (cb_loadStreamData == null)
				cb_loadStreamData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadStreamData);
			return cb_loadStreamData;
		}

		static void n_LoadStreamData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reaches the protected LoadStreamData because this static method is declared inside
			// the class.
			__this.LoadStreamData ();
		}

		static Delegate GetLoadVideosHandler ()
		{
			if (cb_loadVideos == null)
				cb_loadVideos = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadVideos);
			return cb_loadVideos;
		}

		static void n_LoadVideos (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadVideos ();
		}

		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadingState);
			return cb_loadingState;
		}

		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_ContentCard, exposing the loading-state LiveData to Java.
			return JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}

		static Delegate GetMatchesHandler ()
		{
			if (cb_matches == null)
				cb_matches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Matches);
			return cb_matches;
		}

		static IntPtr n_Matches (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_ContentCard, exposing the matches LiveData to Java.
			return JNIEnv.ToLocalJniHandle (__this.Matches ());
		}

		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java reach a managed override of ReloadData; when there is no override,
			// ReloadData calls the Java body instead.
			__this.ReloadData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			// Unlike the abstract members, reloadData has a Java body, so this virtual wrapper can
			// be used directly or overridden.
			const string __id = "reloadData.()V";
				
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ == null)
				cb_setChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_);
			return cb_setChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are borrowed from the Java caller, so they are converted with
		/// DoNotTransfer and their references stay owned by Java; a zero native_id becomes a null
		/// id.
		/// </summary>
		static void n_SetChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetChannelId (playerDataType, id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='setChannelId' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setChannelId", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V", "GetSetChannelId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetChannelId (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType, string id)
		{
			// Key for setChannelId taking PlayerDataType then String, in that order.
			const string __id = "setChannelId.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V";
			// Creates a local reference that must be freed; for id "abc" the Java call receives
			// [type handle, ref to "abc"] and the ref is deleted afterwards.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Two argument slots on the stack, ordered as in the JNI signature; a null
				// playerDataType is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((playerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				__args [1] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java method throws, so the string's local reference never
				// leaks; local references are limited per JNI frame.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate GetSetSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ == null)
				cb_setSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_);
			return cb_setSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirror of the setChannelId callback, forwarding to SetSelectedVideoId with borrowed,
		/// converted arguments.
		/// </summary>
		static void n_SetSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedVideoId (playerDataType, id);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='setSelectedVideoId' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSelectedVideoId", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V", "GetSetSelectedVideoId_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSelectedVideoId (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType, string id)
		{
			// Same argument handling as SetChannelId, aimed at setSelectedVideoId with the same
			// parameter order.
			const string __id = "setSelectedVideoId.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;Ljava/lang/String;)V";
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((playerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				__args [1] = new JniArgumentValue (native_id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the id string's local reference on every exit path, as in SetChannelId.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		static Delegate GetSetShouldLoadStream_ZHandler ()
		{
			if (cb_setShouldLoadStream_Z == null)
				cb_setShouldLoadStream_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldLoadStream_Z);
			return cb_setShouldLoadStream_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a bool, so no handle conversion is needed before calling the
		/// override.
		/// </summary>
		static void n_SetShouldLoadStream_Z (IntPtr jnienv, IntPtr native__this, bool shouldLoadStream)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShouldLoadStream (shouldLoadStream);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='setShouldLoadStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShouldLoadStream", "(Z)V", "GetSetShouldLoadStream_ZHandler")]
		public virtual unsafe void SetShouldLoadStream (bool shouldLoadStream)
		{
			// Goes through the Java method, so any logic there or in an override runs, unlike
			// assigning ShouldLoadStream.
			const string __id = "setShouldLoadStream.(Z)V";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A boolean is passed by value, so unlike the string setters there is no local
				// reference to release.
				__args [0] = new JniArgumentValue (shouldLoadStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetVideosHandler ()
		{
			if (cb_videos == null)
				cb_videos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Videos);
			return cb_videos;
		}

		/// <summary>
		/// Same as n_ContentCard, exposing the videos LiveData to Java.
		/// </summary>
		static IntPtr n_Videos (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.SportsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Videos ());
		}

		/// <summary>
		/// The member table behind every _members call above: it binds the Java class name to this
		/// type and resolves the __id strings to JNI method and field IDs. It hides the base
		/// class's table so lookups use this Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsViewModel", typeof (SportsViewModel));

#pragma warning restore 1591
	}

	/// <summary>
	/// Concrete wrapper the runtime can create when a Java object of this abstract class has no
	/// specific managed type, so the abstract members still have bodies that call into Java.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsViewModel", DoNotGenerateAcw=true)]
	internal class SportsViewModelInvoker : SportsViewModel {
#pragma warning disable 1591

		/// <summary>
		/// Only wraps an existing Java object; no Java instance is created here.
		/// </summary>
		public SportsViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A plain JniPeerMembers whose managed peer type is the invoker, so ThresholdType matches
		/// an invoker's own type and its calls are dispatched virtually.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/SportsViewModel", typeof (SportsViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='contentCard' and count(parameter)=0]"
		[global::Android.Runtime.Register ("contentCard", "()Landroid/arch/lifecycle/LiveData;", "GetContentCardHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData ContentCard ()
		{
			// Key for contentCard, which takes no parameters and returns LiveData.
			const string __id = "contentCard.()Landroid/arch/lifecycle/LiveData;";
				
			// Abstract invocation always dispatches virtually, since an abstract Java method has
			// no body to call non-virtually; the concrete Java subclass's method runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned LiveData reference and takes ownership of it; a Java null yields
			// null.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='loadData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		public override unsafe void LoadData ()
		{
			const string __id = "loadData.()V";
				
			try {
				// Forwards to the concrete Java class's loadData; any Java exception comes back
				// through the JNI call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='loadMatches' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadMatches", "()V", "GetLoadMatchesHandler")]
		public override unsafe void LoadMatches ()
		{
			const string __id = "loadMatches.()V";
				
			try {
				// Forwards loadMatches to the Java implementation, as in LoadData.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='loadStreamData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadStreamData", "()V", "GetLoadStreamDataHandler")]
		protected override unsafe void LoadStreamData ()
		{
			// Stays protected to match the base, but the Java method is still reached through JNI
			// like the public loaders.
			const string __id = "loadStreamData.()V";
				
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='loadVideos' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadVideos", "()V", "GetLoadVideosHandler")]
		public override unsafe void LoadVideos ()
		{
			const string __id = "loadVideos.()V";
				
			try {
				// Forwards loadVideos to the Java implementation, as in LoadData.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadingState", "()Landroid/arch/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData LoadingState ()
		{
			const string __id = "loadingState.()Landroid/arch/lifecycle/LiveData;";
				
			// Virtual abstract call returning the Java object's loading-state LiveData.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='matches' and count(parameter)=0]"
		[global::Android.Runtime.Register ("matches", "()Landroid/arch/lifecycle/LiveData;", "GetMatchesHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData Matches ()
		{
			const string __id = "matches.()Landroid/arch/lifecycle/LiveData;";
				
			// Virtual abstract call returning the Java object's matches LiveData.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='SportsViewModel']/method[@name='videos' and count(parameter)=0]"
		[global::Android.Runtime.Register ("videos", "()Landroid/arch/lifecycle/LiveData;", "GetVideosHandler")]
		public override unsafe global::Android.Arch.Lifecycle.LiveData Videos ()
		{
			const string __id = "videos.()Landroid/arch/lifecycle/LiveData;";
				
			// Virtual abstract call returning the Java object's videos LiveData; wrapping it takes
			// over the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning restore 1591
	}
}
