/*
 * Lets managed code drive a Java Android activity through a managed peer. Each member packs its
 * arguments into JNI values and calls the matching Java method through the shared `_members`
 * table, keyed by a "name.signature" string. It then turns the returned handle back into a managed
 * string or object. The deeplink getter/setter pairs keep their values on the Java object rather
 * than in managed fields, so every read and write crosses JNI. `LoadFragment`, `Push` and `Pop`
 * forward fragment operations to the Java activity. The nested `Companion` and `WhenMappings`
 * types only wrap their Java classes and expose no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	/// <summary>
	/// `DoNotGenerateAcw=true` binds this type to the existing Java class named here, so no new
	/// Java wrapper class is produced for it; the name must match the Java class exactly or the
	/// lookups in `_members` fail.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity", DoNotGenerateAcw=true)]
	public sealed class BottomNavigationActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, IFragmentStack
	{
		/// <summary>
		/// Each constant is tied to the Java static field named in its `Register` attribute. C#
		/// inlines const values into calling assemblies, so callers must be rebuilt if a value here
		/// changes.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_CAMPAIGN_ID")]
		public const string ExtraCampaignId = "extra_campaing_id";
		[global::Android.Runtime.Register ("EXTRA_CATEGORY")]
		public const string ExtraCategory = "extra_category";
		[global::Android.Runtime.Register ("EXTRA_SELECTED_MENU_ITEM_TYPE")]
		public const string ExtraSelectedMenuItemType = "extra_selected_menu_item_type";
		[global::Android.Runtime.Register ("EXTRA_SWIMLANE")]
		public const string ExtraSwimlane = "extra_swimlane";
		[global::Android.Runtime.Register ("EXTRA_VOD_CATEGORY")]
		public const string ExtraVodCategory = "extra_vod_category";
		[global::Android.Runtime.Register ("EXTRA_VOD_CATEGORY_NAVIGATION_TARGET")]
		public const string ExtraVodCategoryNavigationTarget = "extra_vod_category_navigation_target";
		[global::Android.Runtime.Register ("EXTRA_VOD_CATEGORY_TITLE")]
		public const string ExtraVodCategoryTitle = "extra_vod_category_title";

		/// <summary>
		/// Returns the JNI handle of the Java class object cached in `_members`; it is shared by
		/// every instance.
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
		/// `ThresholdClass` and `ThresholdType` let the runtime tell whether a call comes from this
		/// exact type or from a managed subclass, which decides between non-virtual and virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static and shared by all instances; it resolves and caches method IDs for the
		/// "name.signature" strings used below, so a typo in one of those strings fails only when
		/// that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity", typeof (BottomNavigationActivity));

		/// <summary>
		/// Used when wrapping a Java activity that already exists; `transfer` says whether this
		/// peer takes over the passed reference or leaves it to the caller.
		/// </summary>
		internal BottomNavigationActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BottomNavigationActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when Java created the activity and the
			// runtime is building its managed peer, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and construction are split: the Java object is created for the runtime
			// type, this peer takes ownership of its local reference, and only then does the Java
			// "()V" constructor run. Setting the handle first lets callbacks made during Java
			// construction find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// The abstract-style invoke dispatches virtually to the Java override.
				// `TransferLocalRef` hands the returned local reference to the managed wrapper, so
				// no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DeeplinkCategoryId {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkCategoryId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkCategoryId", "()Ljava/lang/String;", "")]
			get {
				// Non-virtual call into this Java class's getter; `GetString` copies the Java
				// string into a managed one and releases the local reference because ownership is
				// transferred.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkCategoryId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkCategoryId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkCategoryId", "(Ljava/lang/String;)V", "")]
			set {
				// The setter makes a new Java string, passes it as the single argument and deletes
				// that local reference in `finally`. Without the delete, repeated sets would fill
				// the JNI local reference table, and the `finally` keeps that from happening even
				// when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one-slot argument array lives on the stack only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkCategoryId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get/set marshalling as `DeeplinkCategoryId`, backed by the Java
		/// `getDeeplinkEpgChannelId`/`setDeeplinkEpgChannelId` pair.
		/// </summary>
		public unsafe string DeeplinkEpgChannelId {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkEpgChannelId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkEpgChannelId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkEpgChannelId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkEpgChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkEpgChannelId", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkEpgChannelId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string marshalling as the other deeplink properties, mapped to the Java live TV
		/// channel id getter and setter.
		/// </summary>
		public unsafe string DeeplinkLiveTvChannelId {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkLiveTvChannelId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkLiveTvChannelId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkLiveTvChannelId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkLiveTvChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkLiveTvChannelId", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkLiveTvChannelId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string marshalling as the other deeplink properties, mapped to the Java swimlane id
		/// getter and setter.
		/// </summary>
		public unsafe string DeeplinkSwimlaneId {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkSwimlaneId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkSwimlaneId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkSwimlaneId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkSwimlaneId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkSwimlaneId", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkSwimlaneId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string marshalling as the other deeplink properties, mapped to the Java VOD
		/// category id getter and setter.
		/// </summary>
		public unsafe string DeeplinkVodCategoryId {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkVodCategoryId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkVodCategoryId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkVodCategoryId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkVodCategoryId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkVodCategoryId", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkVodCategoryId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string marshalling as the other deeplink properties, mapped to the Java VOD
		/// category title getter and setter.
		/// </summary>
		public unsafe string DeeplinkVodCategoryTitle {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkVodCategoryTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkVodCategoryTitle", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkVodCategoryTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkVodCategoryTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDeeplinkVodCategoryTitle", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkVodCategoryTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget DeeplinkVodNavigationTarget {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getDeeplinkVodNavigationTarget' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeeplinkVodNavigationTarget", "()Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;", "")]
			get {
				// Unlike the string properties, the result is wrapped as a `VodNavigationTarget`
				// peer object, again taking ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeeplinkVodNavigationTarget.()Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='setDeeplinkVodNavigationTarget' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.vod.VodNavigationTarget']]"
			[global::Android.Runtime.Register ("setDeeplinkVodNavigationTarget", "(Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;)V", "")]
			set {
				// The setter passes the existing handle of `value` (zero for null), so it creates
				// no local reference and has nothing to delete. `GC.KeepAlive` stops the managed
				// wrapper from being collected, and its handle released, before the Java call
				// returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDeeplinkVodNavigationTarget.(Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				// Dispatches virtually to the Java override and wraps the returned
				// `java.lang.Class`; the base view-model activity reads this to choose its view
				// model type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='loadFragment' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadFragment", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "")]
		public unsafe void LoadFragment (global::AndroidX.Fragment.App.Fragment fragment, string tag)
		{
			// `tag` becomes a new Java string, while `fragment` is passed by its existing handle,
			// or zero when null.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				// A non-virtual call, so this Java class's own `loadFragment` always runs, even if
				// a subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadFragment.(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes only the string made above; the fragment's reference belongs to its
				// wrapper, which `KeepAlive` holds until the call has returned.
				JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='pop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pop", "()V", "")]
		public unsafe void Pop ()
		{
			// Unlike `LoadFragment`, `Pop` and `Push` dispatch virtually on the Java object, as
			// members of `IFragmentStack`.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("pop.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/class[@name='BottomNavigationActivity']/method[@name='push' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("push", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "")]
		public unsafe void Push (global::AndroidX.Fragment.App.Fragment fragment, string tag)
		{
			// Marshals its arguments and cleans up in the same way as `LoadFragment`; only the
			// Java method and the dispatch kind differ.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("push.(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
				GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Peer for the Java nested class `Companion`; it has only binding plumbing and no
		/// constructor other than the wrapping one.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{

			internal static IntPtr class_ref {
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

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity$Companion", typeof (Companion));

			/// <summary>
			/// The only constructor wraps an existing Java handle, so managed code can never create
			/// a new `Companion` itself.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Peer for the Java nested class `WhenMappings`. Like `Companion`, it can only wrap
		/// instances that already exist on the Java side.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{

			internal static IntPtr class_ref {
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

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/BottomNavigationActivity$WhenMappings", typeof (WhenMappings));

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
