/*
 * Wraps an abstract Java view model as a managed class so that Java code can call into C#
 * overrides, and C# subclasses can call the Java class's protected navigation methods. Java calls
 * to the registered abstract members arrive at static n_ methods. Each one finds the managed
 * object for the Java handle, converts the arguments, calls the abstract member and turns any
 * result into a local JNI reference. Each entry point is handed out by the Get...Handler method
 * named in its Register attribute, which caches the delegate in a static field. Calls in the other
 * direction convert a string to a Java string, invoke the Java method non-virtually and release
 * the reference. Every JNI lookup goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent;

[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentPageViewModel", DoNotGenerateAcw=true)]
public abstract partial class DynamicContentPageViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
	/// <summary>
	/// Pairs the JNI class name with the managed type, and every lookup in this class goes through
	/// it. The string must match the Java class name in the Register attribute on the class, or
	/// method IDs will be resolved against the wrong Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dynamiccontent/DynamicContentPageViewModel", typeof (DynamicContentPageViewModel));

	/// <summary>
	/// The new modifier hides the base view model's member of the same name, so code that reaches
	/// class_ref through this type gets this Java class's handle rather than the base class's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method's implementation.", Justification = "Design defect in Java.Interop.JniPeerMembers. Instance.get_class returns System.Type.")]
	public override JniPeerMembers JniPeerMembers {
		// Returning this class's table rather than the base's makes the runtime resolve methods
		// against this Java class for instances of this type.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method's implementation.", Justification = "Design defect in Java.Interop.JniPeerMembers. Instance.get_class returns System.Type.")]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping a Java object that already exists; transfer states whether this wrapper
	/// takes ownership of javaReference or leaves it with the caller.
	/// </summary>
	protected DynamicContentPageViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/class[@name='DynamicContentPageViewModel']/constructor[@name='DynamicContentPageViewModel' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DynamicContentPageViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A non-zero handle means a Java object is already bound to this instance, for example
		// when the object was created from the Java side. Creating a second Java object here would
		// orphan one of them.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The Java object is created for the runtime type of this, which may be a managed
		// subclass, using the no-argument constructor signature in __id.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// TransferLocalRef hands the returned local reference over to this object, so it must not
		// be deleted separately afterwards.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction on the Java side only after the handle is bound, so the Java
		// object and this wrapper are already linked when construction finishes.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Java calls to getPage reach this property through GetGetPageHandler and n_GetPage.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData Page {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/class[@name='DynamicContentPageViewModel']/method[@name='getPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPage", "()Landroidx/lifecycle/LiveData;", "GetGetPageHandler")] get;
	}

	/// <summary>
	/// Stays null until Java first asks for the getPage handler, then holds the same delegate for
	/// every later request.
	/// </summary>
	static Delegate? cb_getPage;

	static Delegate GetGetPageHandler ()
	{
		// On the first call this wraps n_GetPage with the signature delegate _JniMarshal_PP_L (two
		// pointers in, one pointer out). Later calls return the cached delegate unchanged.
		cb_getPage = cb_getPage ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPage));
		return cb_getPage;
	}

	static IntPtr n_GetPage (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves native__this owned by the JNI caller; the lookup only finds the
		// managed object bound to it.
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local reference to Java; a null LiveData comes back as a zero handle,
		// which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.Page);
	}

	[global::Android.Runtime.Register ("isLoading", "()Landroidx/lifecycle/LiveData;", "GetIsLoadingHandler")]
	public abstract global::AndroidX.Lifecycle.LiveData IsLoading ();

	static Delegate? cb_isLoading;

	static Delegate GetIsLoadingHandler ()
	{
		cb_isLoading = cb_isLoading ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsLoading));
		return cb_isLoading;
	}

	static IntPtr n_IsLoading (IntPtr jnienv, IntPtr native__this)
	{
		// Same pattern as n_GetPage, but here IsLoading is a method rather than a property getter.
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IsLoading ());
	}

	[global::Android.Runtime.Register ("loadMoreTiles", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/DynamicContentTileGroup;)V", "GetLoadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_Handler")]
	public abstract void LoadMoreTiles (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentTileGroup? tileGroup);

	static Delegate? cb_loadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_;

	static Delegate GetLoadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_Handler ()
	{
		cb_loadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_ = cb_loadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_ ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_LoadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_));
		return cb_loadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_;
	}

	static void n_LoadMoreTiles_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_DynamicContentTileGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tileGroup)
	{
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null tileGroup from Java stays null and is passed on as is, which the nullable
		// parameter of LoadMoreTiles allows.
		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentTileGroup? tileGroup = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentTileGroup> (native_tileGroup, JniHandleOwnership.DoNotTransfer);
		__this.LoadMoreTiles (tileGroup);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/class[@name='DynamicContentPageViewModel']/method[@name='navigateToBroadcast' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("navigateToBroadcast", "(Ljava/lang/String;)V", "")]
	protected unsafe void NavigateToBroadcast (string? broadcastId)
	{
		// The local reference created here must be released in the finally block below.
		IntPtr native_broadcastId = JNIEnv.NewString (broadcastId);
		const string __id = "navigateToBroadcast.(Ljava/lang/String;)V";
		try {
			// One stack slot holds the single string argument; it lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_broadcastId);
			// The non-virtual call runs the Java class's own navigateToBroadcast even if a Java
			// subclass overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs even when the call throws, so repeated navigations do not fill the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (native_broadcastId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/class[@name='DynamicContentPageViewModel']/method[@name='navigateToPage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("navigateToPage", "(Ljava/lang/String;)V", "")]
	protected unsafe void NavigateToPage (string? pageId)
	{
		// Same steps as NavigateToBroadcast: create the local string, pass it as the only
		// argument, then delete it in finally.
		IntPtr native_pageId = JNIEnv.NewString (pageId);
		const string __id = "navigateToPage.(Ljava/lang/String;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pageId);
			// Non-virtual, so this calls this Java class's navigateToPage rather than any subclass
			// override.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_pageId);
		}
	}

	[global::Android.Runtime.Register ("reload", "()V", "GetReloadHandler")]
	public abstract void Reload ();

	static Delegate? cb_reload;

	static Delegate GetReloadHandler ()
	{
		// The delegate type _JniMarshal_PP_V matches a Java method with no arguments and a void
		// return.
		cb_reload = cb_reload ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Reload));
		return cb_reload;
	}

	static void n_Reload (IntPtr jnienv, IntPtr native__this)
	{
		// Reload takes no arguments and returns nothing, so the only conversion needed is finding
		// the managed object.
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Reload ();
	}

	[global::Android.Runtime.Register ("tileClicked", "(Lmobi/valrora/bellelin/pxtvui/models/dynamiccontent/tiles/DynamicContentTile;)V", "GetTileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_Handler")]
	public abstract void TileClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile? tile);

	static Delegate? cb_tileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_;

	static Delegate GetTileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_Handler ()
	{
		cb_tileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_ = cb_tileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_ ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_));
		return cb_tileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_;
	}

	static void n_TileClicked_Lmobi_valrora_bellelin_pxtvui_models_dynamiccontent_tiles_DynamicContentTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tile)
	{
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// As with tileGroup, a null Java tile reaches TileClicked as null.
		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile? tile = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.DynamicContentTile> (native_tile, JniHandleOwnership.DoNotTransfer);
		__this.TileClicked (tile);
	}

	[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
	public abstract void UnlockParentalBlock (string? pin);

	static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;

	static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
	{
		// _JniMarshal_PPL_V takes the environment, the instance and one object argument (here the
		// Java string) and returns nothing.
		cb_unlockParentalBlock_Ljava_lang_String_ = cb_unlockParentalBlock_Ljava_lang_String_ ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UnlockParentalBlock_Ljava_lang_String_));
		return cb_unlockParentalBlock_Ljava_lang_String_;
	}

	static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
	{
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a managed string; DoNotTransfer leaves native_pin to the JNI
		// caller. A null Java string gives a null pin.
		string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
		__this.UnlockParentalBlock (pin);
	}

	/// <summary>
	/// Java calls to getParentalBlockSuccessfullyUnlocked reach this property through the handler
	/// and n_ method below.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dynamiccontent']/class[@name='DynamicContentPageViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")] get;
	}

	static Delegate? cb_getParentalBlockSuccessfullyUnlocked;

	static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
	{
		// Built on first request with the same pointer-in, pointer-out delegate type used for
		// getPage.
		cb_getParentalBlockSuccessfullyUnlocked = cb_getParentalBlockSuccessfullyUnlocked ?? JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParentalBlockSuccessfullyUnlocked));
		return cb_getParentalBlockSuccessfullyUnlocked;
	}

	static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
	{
		DynamicContentPageViewModel __this = global::Java.Lang.Object.GetObject<DynamicContentPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the LiveData to a new local reference for Java, as n_GetPage does.
		return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
	}
}
