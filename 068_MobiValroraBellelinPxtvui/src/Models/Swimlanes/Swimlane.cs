/*
 * Wraps a Java object so C# code can create it and read or write its six properties: id, display
 * name, content list, swimlane type, loading flag and show-all item. The data itself stays in the
 * Java instance. Every managed accessor forwards to the matching Java getter or setter through the
 * shared _members table. Along the way it converts strings, lists and Java objects to and from JNI
 * handles, and it frees each local reference it creates. Each property also has a static pair: a
 * lazily built delegate and an n_ method. Java invokes that pair so a managed subclass that
 * overrides the property gets the call. The two constructors create the Java instance and bind
 * this wrapper to it, unless a handle is already present.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes
{
	/// <summary>
	/// The Java class named here is used as it is, and no Java wrapper class is produced for this
	/// managed type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane", DoNotGenerateAcw=true)]
	public class Swimlane : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared lookup table for the Java class. Every accessor below finds its Java method by a
		/// "name.signature" string, so those strings must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane", typeof (Swimlane));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the member table of this class, so calls made through it
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, tells the base object which Java class and managed type this
		/// binding stands for, so it can compare them with the actual type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. The transfer value
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected Swimlane (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from id, display name, content list and type, with no
		/// show-all item.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;)V", "")]
		public unsafe Swimlane (string id, string displayName, global::System.Collections.Generic.IList<SwimlaneItem> contentList, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType swimlaneType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this wrapper, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// These three local references must be created before the try block so that the
			// finally block can release them whatever happens inside it.
			var native_id = JNIEnv.NewString (id);
			var native_displayName = JNIEnv.NewString (displayName);
			// Converts the managed list into a local JNI reference to a java.util.List that can be
			// passed as a constructor argument.
			var native_contentList = global::Android.Runtime.JavaList<SwimlaneItem>.ToLocalJniHandle (contentList);
			try {
				// The four slots must follow the order of the parameters in the signature string:
				// String, String, List, SwimlaneType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_displayName);
				__args [2] = new JniArgumentValue (native_contentList);
				// A null swimlaneType is passed to Java as a null reference instead of reading
				// Handle from a null object.
				__args [3] = new JniArgumentValue ((swimlaneType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneType).Handle);
				// Passing GetType() lets StartCreateInstance allocate the Java object for the
				// runtime type, which may be a subclass and not Swimlane itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor.
				// Any Java call back into overridden managed members during construction then
				// finds this wrapper. TransferLocalRef hands the local reference over to the
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;)V", this, __args);
			} finally {
				// Runs even if construction throws. Each local reference made above is deleted
				// exactly once, so none leaks.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_contentList);
				// Only handles were passed to Java, so these calls keep the managed arguments
				// reachable until the native call has returned.
				GC.KeepAlive (contentList);
				GC.KeepAlive (swimlaneType);
			}
		}

		/// <summary>
		/// Same steps as the four-argument constructor, with showAllItem added as a fifth argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;)V", "")]
		public unsafe Swimlane (string id, string displayName, global::System.Collections.Generic.IList<SwimlaneItem> contentList, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType swimlaneType, NavigationSwimlaneItem showAllItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_id = JNIEnv.NewString (id);
			var native_displayName = JNIEnv.NewString (displayName);
			var native_contentList = global::Android.Runtime.JavaList<SwimlaneItem>.ToLocalJniHandle (contentList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_displayName);
				__args [2] = new JniArgumentValue (native_contentList);
				__args [3] = new JniArgumentValue ((swimlaneType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneType).Handle);
				// A null showAllItem becomes a null Java reference, just as a null swimlaneType
				// does.
				__args [4] = new JniArgumentValue ((showAllItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showAllItem).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_contentList);
				GC.KeepAlive (contentList);
				GC.KeepAlive (swimlaneType);
				GC.KeepAlive (showAllItem);
			}
		}

		/// <summary>
		/// Cache for the delegate Java uses to reach n_GetContentList. It stays null until the
		/// handler below is first requested.
		/// </summary>
		static Delegate cb_getContentList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the ContentList getter. It builds the delegate on
		/// first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetContentListHandler ()
		{
			if (cb_getContentList == null)
				cb_getContentList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentList);
			return cb_getContentList;
		}

		/// <summary>
		/// Java calls this when getContentList runs on an instance backed by a managed subclass. It
		/// finds the wrapper without taking ownership of native__this, then reads the virtual
		/// ContentList, so any override supplies the list. It returns a new local reference to that
		/// list.
		/// </summary>
		static IntPtr n_GetContentList (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<SwimlaneItem>.ToLocalJniHandle (__this.ContentList);
		}
#pragma warning restore 0169

		static Delegate cb_setContentList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetContentList_Ljava_util_List_Handler ()
		{
			if (cb_setContentList_Ljava_util_List_ == null)
				cb_setContentList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentList_Ljava_util_List_);
			return cb_setContentList_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this for setContentList. The incoming list is wrapped with DoNotTransfer
		/// because the reference belongs to the Java caller, and it is then assigned through the
		/// virtual setter.
		/// </summary>
		static void n_SetContentList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentList)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<SwimlaneItem> value = global::Android.Runtime.JavaList<SwimlaneItem>.FromJniHandle (native_contentList, JniHandleOwnership.DoNotTransfer);
			__this.ContentList = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The list lives on the Java side: each get asks Java again, and each set sends a new
		/// java.util.List reference to Java.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<SwimlaneItem> ContentList {
			[Register ("getContentList", "()Ljava/util/List;", "GetGetContentListHandler")]
			get {
				const string __id = "getContentList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned list wrapper the owner of the local
				// reference that Java returned, so none is deleted here.
				return global::Android.Runtime.JavaList<SwimlaneItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentList", "(Ljava/util/List;)V", "GetSetContentList_Ljava_util_List_Handler")]
			set {
				const string __id = "setContentList.(Ljava/util/List;)V";
				// The local reference is created outside the try block so the finally block can
				// delete it after the Java setter returns or throws.
				var native_value = global::Android.Runtime.JavaList<SwimlaneItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until the Java call has finished using the
					// handle made from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache and handler for getDisplayName, built lazily in the same way as those for
		/// the content list.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Reads the virtual DisplayName, so a subclass override is honoured, and returns it to
		/// Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is read with DoNotTransfer because the caller still owns
		/// native_displayName. Its text is then assigned through the managed setter.
		/// </summary>
		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayName)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			__this.DisplayName = value;
		}
#pragma warning restore 0169

		public virtual unsafe string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! operator only silences the nullable warning; it adds no check at run time.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDisplayName.(Ljava/lang/String;)V";
				// The Java string is a new object built from value, so deleting that one local
				// reference in the finally block is all the cleanup needed, and no KeepAlive is
				// used.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache and handler for getId, set up the same way as those for DisplayName.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the value of the virtual Id property to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string that the caller still owns into managed text and stores it
		/// through the Id setter.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}
#pragma warning restore 0169

		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as DisplayName: the returned local reference is read and
				// released, and the ! only affects compile-time nullability.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// NewString makes a Java copy of value; its local reference is freed in the
				// finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache and handler for getLoading, set up the same way as the others.
		/// </summary>
		static Delegate cb_getLoading;
#pragma warning disable 0169
		static Delegate GetGetLoadingHandler ()
		{
			if (cb_getLoading == null)
				cb_getLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoading);
			return cb_getLoading;
		}

		/// <summary>
		/// Loading is a Java Boolean object. ToLocalJniHandle gives Java a new local reference to
		/// it to return.
		/// </summary>
		static IntPtr n_GetLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetLoading_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loading)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Boolean without taking ownership, since the Java caller owns
			// native_loading.
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_loading, JniHandleOwnership.DoNotTransfer);
			__this.Loading = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as java.lang.Boolean, not bool, so on the Java side the value can be true, false
		/// or null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Loading {
			[Register ("getLoading", "()Ljava/lang/Boolean;", "GetGetLoadingHandler")]
			get {
				const string __id = "getLoading.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Boolean and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLoading", "(Ljava/lang/Boolean;)V", "GetSetLoading_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setLoading.(Ljava/lang/Boolean;)V";
				// No local reference is created here because the existing handle of value is
				// passed directly. The finally block therefore only keeps value alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache and handler for getShowAllItem, set up the same way as the others.
		/// </summary>
		static Delegate cb_getShowAllItem;
#pragma warning disable 0169
		static Delegate GetGetShowAllItemHandler ()
		{
			if (cb_getShowAllItem == null)
				cb_getShowAllItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShowAllItem);
			return cb_getShowAllItem;
		}

		/// <summary>
		/// Returns a new local reference to whatever the virtual ShowAllItem getter yields,
		/// including an override's result.
		/// </summary>
		static IntPtr n_GetShowAllItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShowAllItem);
		}
#pragma warning restore 0169

		static Delegate cb_setShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_;
#pragma warning disable 0169
		static Delegate GetSetShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_Handler ()
		{
			if (cb_setShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_ == null)
				cb_setShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_);
			return cb_setShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_;
		}

		/// <summary>
		/// Wraps the navigation item that Java passed in without taking ownership, then assigns it
		/// through the managed setter.
		/// </summary>
		static void n_SetShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showAllItem)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem> (native_showAllItem, JniHandleOwnership.DoNotTransfer);
			__this.ShowAllItem = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// May hold null: the setter maps a null value to a null Java reference, and the second
		/// constructor accepts a null showAllItem.
		/// </summary>
		public virtual unsafe NavigationSwimlaneItem ShowAllItem {
			[Register ("getShowAllItem", "()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;", "GetGetShowAllItemHandler")]
			get {
				const string __id = "getShowAllItem.()Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference that Java returned and yields the managed wrapper
				// for that Java object.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShowAllItem", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;)V", "GetSetShowAllItem_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_NavigationSwimlaneItem_Handler")]
			set {
				const string __id = "setShowAllItem.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper, and so its Java object, alive until setShowAllItem has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache and handler for getSwimlaneType, set up the same way as the others.
		/// </summary>
		static Delegate cb_getSwimlaneType;
#pragma warning disable 0169
		static Delegate GetGetSwimlaneTypeHandler ()
		{
			if (cb_getSwimlaneType == null)
				cb_getSwimlaneType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwimlaneType);
			return cb_getSwimlaneType;
		}

		/// <summary>
		/// Returns a new local reference to the SwimlaneType object read through the virtual
		/// managed property.
		/// </summary>
		static IntPtr n_GetSwimlaneType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwimlaneType);
		}
#pragma warning restore 0169

		static Delegate cb_setSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_;
#pragma warning disable 0169
		static Delegate GetSetSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_Handler ()
		{
			if (cb_setSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_ == null)
				cb_setSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_);
			return cb_setSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_;
		}

		/// <summary>
		/// Wraps the incoming SwimlaneType without taking ownership and stores it through the
		/// managed setter.
		/// </summary>
		static void n_SetSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (native_swimlaneType, JniHandleOwnership.DoNotTransfer);
			__this.SwimlaneType = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// SwimlaneType is a wrapped Java object, not a C# enum, so it can be null. Its identity is
		/// that of the Java instance behind it.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType SwimlaneType {
			[Register ("getSwimlaneType", "()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", "GetGetSwimlaneTypeHandler")]
			get {
				const string __id = "getSwimlaneType.()Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java object that was returned and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwimlaneType", "(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;)V", "GetSetSwimlaneType_Lmobi_valrora_bellelin_pxtvui_enums_SwimlaneType_Handler")]
			set {
				const string __id = "setSwimlaneType.(Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle of value, or a null reference, so no local
					// reference needs deleting and only KeepAlive follows.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
	}
}
