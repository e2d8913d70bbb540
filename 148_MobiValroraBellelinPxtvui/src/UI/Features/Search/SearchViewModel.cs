/*
 * Lets .NET code call into a Java search view model class, and lets Java call back into .NET
 * subclasses of it. Calls from .NET into Java look up the Java method through the shared static
 * `_members` table, using a key made of the Java name and its JNI signature. Calls from Java into
 * a .NET override arrive at the static `n_` methods. The delegates for those methods are built
 * lazily by the `Get...Handler` methods that each `Register` attribute names, and each one
 * forwards to the matching abstract member. `SearchViewModelInvoker` is a concrete subclass whose
 * overrides dispatch virtually back to the Java implementations, so a plain Java instance can be
 * used through the abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchViewModel", DoNotGenerateAcw=true)]
	public abstract partial class SearchViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Binds this managed type to the Java class path. The class handle, the managed peer type
		/// and every instance-method lookup below come from this one table, so the path string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchViewModel", typeof (SearchViewModel));

		/// <summary>
		/// Exposes the raw JNI class handle. `new` hides the `class_ref` inherited from
		/// `BaseViewModel`, so code that names this type gets the search class and not the base
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification=".cctor must create JniPeerMembers instance and register peer with runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the inherited invocation helpers resolve methods against this
			// Java class rather than against `BaseViewModel`'s table.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same Java class handle as `class_ref`. The runtime compares an instance
			// against this threshold class and `ThresholdType`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns `SearchViewModel` itself. A derived managed type therefore differs from this
			// threshold type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` tells the wrapper whether it takes over the
		/// handle it is given or leaves it with the caller.
		/// </summary>
		protected SearchViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback for `getFoundAirings`. It stays null until the runtime first asks for
		/// it, and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_getFoundAirings;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on the `FoundAirings` getter. The runtime calls it to
		/// obtain the native entry point when a managed subclass overrides that getter.
		/// </summary>
		static Delegate GetGetFoundAiringsHandler ()
		{
			// `_JniMarshal_PP_L` is the shape of the callback: JNI environment and `this` go in,
			// an object reference comes out. It must match the `()Landroidx/lifecycle/LiveData;`
			// signature.
			if (cb_getFoundAirings == null)
				cb_getFoundAirings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundAirings);
			return cb_getFoundAirings;
		}

		static IntPtr n_GetFoundAirings (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java `this`. `DoNotTransfer` is used because the
			// reference belongs to the Java caller for the duration of the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the `LiveData`. The Java caller then owns that
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.FoundAirings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `getFoundVods`. It follows the same lazy pattern as
		/// `cb_getFoundAirings`.
		/// </summary>
		static Delegate? cb_getFoundVods;
#pragma warning disable 0169
		static Delegate GetGetFoundVodsHandler ()
		{
			if (cb_getFoundVods == null)
				cb_getFoundVods = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundVods);
			return cb_getFoundVods;
		}

		static IntPtr n_GetFoundVods (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the overridden `FoundVods` value back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.FoundVods);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `getParentalBlockSuccessfullyUnlockedEvent`. It is built once, the
		/// first time it is requested.
		/// </summary>
		static Delegate? cb_getParentalBlockSuccessfullyUnlockedEvent;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedEventHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlockedEvent == null)
				cb_getParentalBlockSuccessfullyUnlockedEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlockedEvent);
			return cb_getParentalBlockSuccessfullyUnlockedEvent;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlockedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's call to the managed override and returns its `LiveData` as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlockedEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `getSuggestions`, created lazily like the others.
		/// </summary>
		static Delegate? cb_getSuggestions;
#pragma warning disable 0169
		static Delegate GetGetSuggestionsHandler ()
		{
			if (cb_getSuggestions == null)
				cb_getSuggestions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuggestions);
			return cb_getSuggestions;
		}

		static IntPtr n_GetSuggestions (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed `Suggestions` value back across JNI as a local reference the
			// caller owns.
			return JNIEnv.ToLocalJniHandle (__this.Suggestions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `isSearching`. The JNI signature returns a `LiveData` object, not a
		/// boolean, so it uses the same `_PP_L` shape as the getters.
		/// </summary>
		static Delegate? cb_isSearching;
#pragma warning disable 0169
		static Delegate GetIsSearchingHandler ()
		{
			if (cb_isSearching == null)
				cb_isSearching = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsSearching);
			return cb_isSearching;
		}

		static IntPtr n_IsSearching (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the `IsSearching` method rather than a property, then returns its `LiveData`
			// as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.IsSearching ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='openAiringPlayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openAiringPlayer", "(Ljava/lang/String;)V", "")]
		public unsafe void OpenAiringPlayer (string? id)
		{
			// Creates a Java string as a local reference that this method owns. It must be deleted
			// whether or not the call succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// One stack-allocated argument slot. It lives only for this call, so no heap
				// allocation or pinning is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Nonvirtual dispatch always runs this class's Java `openAiringPlayer`. The
				// `Register` attribute names no handler, so a managed subclass has no override
				// that Java would reach.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("openAiringPlayer.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releasing the local reference in `finally` keeps repeated calls from filling the
				// JNI local reference table, even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='openVodPlayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("openVodPlayer", "(Ljava/lang/String;Z)V", "")]
		public unsafe void OpenVodPlayer (string? id, bool isEpisodeOfSeries)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Two slots are needed, matching `(Ljava/lang/String;Z)V`: the string handle
				// first, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (isEpisodeOfSeries);
				// Nonvirtual call to the Java `openVodPlayer`. The argument order must follow the
				// signature in the key.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("openVodPlayer.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the string's local reference. The boolean needs no cleanup.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached callback for `setFreeTextSearchPhrase`, which takes one object and returns a
		/// boolean.
		/// </summary>
		static Delegate? cb_setFreeTextSearchPhrase_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFreeTextSearchPhrase_Ljava_lang_String_Handler ()
		{
			if (cb_setFreeTextSearchPhrase_Ljava_lang_String_ == null)
				cb_setFreeTextSearchPhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetFreeTextSearchPhrase_Ljava_lang_String_);
			return cb_setFreeTextSearchPhrase_Ljava_lang_String_;
		}

		static bool n_SetFreeTextSearchPhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string. The Java reference is left to the
			// caller because of `DoNotTransfer`.
			string? freeText = JNIEnv.GetString (native_freeText, JniHandleOwnership.DoNotTransfer);
			// The override's boolean goes straight back to Java unchanged.
			bool __ret = __this.SetFreeTextSearchPhrase (freeText);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `setSearchInput`. It uses a void-returning shape because the
		/// signature ends in `V`.
		/// </summary>
		static Delegate? cb_setSearchInput_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSearchInput_Ljava_lang_String_Handler ()
		{
			if (cb_setSearchInput_Ljava_lang_String_ == null)
				cb_setSearchInput_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSearchInput_Ljava_lang_String_);
			return cb_setSearchInput_Ljava_lang_String_;
		}

		static void n_SetSearchInput_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freeText)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? freeText = JNIEnv.GetString (native_freeText, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied text to the managed override. Nothing is returned to Java.
			__this.SetSearchInput (freeText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `setSuggestion`, whose parameter is a Java `SearchSuggestion`
		/// object.
		/// </summary>
		static Delegate? cb_setSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_;
#pragma warning disable 0169
		static Delegate GetSetSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_Handler ()
		{
			if (cb_setSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_ == null)
				cb_setSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_);
			return cb_setSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_;
		}

		static bool n_SetSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_suggestion)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming suggestion as a managed peer without taking ownership. It is
			// declared nullable because Java may pass null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion? suggestion = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion> (native_suggestion, JniHandleOwnership.DoNotTransfer);
			// The override's boolean answer is returned to Java as is.
			bool __ret = __this.SetSuggestion (suggestion);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for `submitPin`, created on first request.
		/// </summary>
		static Delegate? cb_submitPin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubmitPin_Ljava_lang_String_Handler ()
		{
			if (cb_submitPin_Ljava_lang_String_ == null)
				cb_submitPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SubmitPin_Ljava_lang_String_);
			return cb_submitPin_Ljava_lang_String_;
		}

		static void n_SubmitPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the PIN to a managed string before the override sees it. The Java reference
			// stays with the caller.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.SubmitPin (pin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='getFoundAirings' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData FoundAirings {
			// A managed subclass that overrides this getter is reached from Java through
			// `GetGetFoundAiringsHandler` and `n_GetFoundAirings`.
			[Register ("getFoundAirings", "()Landroidx/lifecycle/LiveData;", "GetGetFoundAiringsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='getFoundVods' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData FoundVods {
			// Names `GetGetFoundVodsHandler` as the route Java uses to reach a managed override of
			// `FoundVods`.
			[Register ("getFoundVods", "()Landroidx/lifecycle/LiveData;", "GetGetFoundVodsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='getParentalBlockSuccessfullyUnlockedEvent' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlockedEvent {
			// Names `GetGetParentalBlockSuccessfullyUnlockedEventHandler` as the route from Java
			// to a managed override.
			[Register ("getParentalBlockSuccessfullyUnlockedEvent", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedEventHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='getSuggestions' and count(parameter)=0]"
		public abstract global::AndroidX.Lifecycle.LiveData Suggestions {
			// Names `GetGetSuggestionsHandler`, which connects Java's `getSuggestions` to the
			// managed override.
			[Register ("getSuggestions", "()Landroidx/lifecycle/LiveData;", "GetGetSuggestionsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='isSearching' and count(parameter)=0]"
		[Register ("isSearching", "()Landroidx/lifecycle/LiveData;", "GetIsSearchingHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData IsSearching ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='setFreeTextSearchPhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFreeTextSearchPhrase", "(Ljava/lang/String;)Z", "GetSetFreeTextSearchPhrase_Ljava_lang_String_Handler")]
		public abstract bool SetFreeTextSearchPhrase (string? freeText);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='setSearchInput' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSearchInput", "(Ljava/lang/String;)V", "GetSetSearchInput_Ljava_lang_String_Handler")]
		public abstract void SetSearchInput (string? freeText);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='setSuggestion' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.search.SearchSuggestion']]"
		[Register ("setSuggestion", "(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)Z", "GetSetSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_Handler")]
		public abstract bool SetSuggestion (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion? suggestion);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/method[@name='submitPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		public abstract void SubmitPin (string? pin);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.search']/class[@name='SearchViewModel']/constructor[@name='SearchViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SearchViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so one managed peer never
			// creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes `GetType()`, so when the runtime type is a managed subclass, the Java
				// object is created for that subclass's class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the new local reference. This attaches the handle to the peer before
				// the Java constructor runs, so callbacks made during construction can find this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. It must
				// follow `SetHandle`.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchViewModel", DoNotGenerateAcw=true)]
	internal partial class SearchViewModelInvoker : SearchViewModel {
		/// <summary>
		/// Wraps a Java object that has no managed subclass behind it. It passes the handle and
		/// ownership straight to the base.
		/// </summary>
		public SearchViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the same Java class as the base table, but its managed peer type is the
		/// invoker. That makes `ThresholdType` below report `SearchViewModelInvoker`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/search/SearchViewModel", typeof (SearchViewModelInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification=".cctor must create JniPeerMembers instance and register peer with runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, so the runtime treats this wrapper as the threshold type
			// for its instances.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData FoundAirings {
			[Register ("getFoundAirings", "()Landroidx/lifecycle/LiveData;", "GetGetFoundAiringsHandler")]
			get {
				const string __id = "getFoundAirings.()Landroidx/lifecycle/LiveData;";
				// Abstract-method dispatch calls the Java method virtually. It therefore runs
				// whichever Java class actually implements `getFoundAirings`.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` makes the returned wrapper own the local reference Java
				// returned, so the raw handle is not freed separately here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData FoundVods {
			[Register ("getFoundVods", "()Landroidx/lifecycle/LiveData;", "GetGetFoundVodsHandler")]
			get {
				const string __id = "getFoundVods.()Landroidx/lifecycle/LiveData;";
				// Virtual call into Java's `getFoundVods` implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlockedEvent {
			[Register ("getParentalBlockSuccessfullyUnlockedEvent", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedEventHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlockedEvent.()Landroidx/lifecycle/LiveData;";
				// Dispatches to the Java implementation of the event getter.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Suggestions {
			[Register ("getSuggestions", "()Landroidx/lifecycle/LiveData;", "GetGetSuggestionsHandler")]
			get {
				const string __id = "getSuggestions.()Landroidx/lifecycle/LiveData;";
				// Dispatches to the Java implementation of `getSuggestions`.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("isSearching", "()Landroidx/lifecycle/LiveData;", "GetIsSearchingHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsSearching ()
		{
			const string __id = "isSearching.()Landroidx/lifecycle/LiveData;";
			// Calls Java's `isSearching`, which returns a `LiveData` object per its signature.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned reference and transfers its ownership to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("setFreeTextSearchPhrase", "(Ljava/lang/String;)Z", "GetSetFreeTextSearchPhrase_Ljava_lang_String_Handler")]
		public override unsafe bool SetFreeTextSearchPhrase (string? freeText)
		{
			const string __id = "setFreeTextSearchPhrase.(Ljava/lang/String;)Z";
			// Creates a local Java string that must be deleted after the call.
			IntPtr native_freeText = JNIEnv.NewString (freeText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_freeText);
				// Virtual boolean call into Java. The result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the argument's local reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		[Register ("setSearchInput", "(Ljava/lang/String;)V", "GetSetSearchInput_Ljava_lang_String_Handler")]
		public override unsafe void SetSearchInput (string? freeText)
		{
			const string __id = "setSearchInput.(Ljava/lang/String;)V";
			IntPtr native_freeText = JNIEnv.NewString (freeText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_freeText);
				// Virtual void call into Java's `setSearchInput` implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_freeText);
			}
		}

		[Register ("setSuggestion", "(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)Z", "GetSetSuggestion_Lmobi_valrora_bellelin_pxtvui_models_search_SearchSuggestion_Handler")]
		public override unsafe bool SetSuggestion (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Search.SearchSuggestion? suggestion)
		{
			const string __id = "setSuggestion.(Lmobi/valrora/bellelin/pxtvui/models/search/SearchSuggestion;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the suggestion's existing Java handle, or a zero handle for null. No new
				// reference is created here, so nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((suggestion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suggestion).Handle);
				// Virtual boolean call with the suggestion as its one argument.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed suggestion reachable until the call returns, so its Java
				// handle is not released while Java is still using it.
				global::System.GC.KeepAlive (suggestion);
			}
		}

		[Register ("submitPin", "(Ljava/lang/String;)V", "GetSubmitPin_Ljava_lang_String_Handler")]
		public override unsafe void SubmitPin (string? pin)
		{
			const string __id = "submitPin.(Ljava/lang/String;)V";
			// Creates the local string reference for the PIN. It is released in `finally`.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Virtual void call into Java's `submitPin` with the PIN as its one argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the PIN's local reference whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
