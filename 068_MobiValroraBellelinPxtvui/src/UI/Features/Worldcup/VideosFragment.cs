/*
 * Wraps a Java video-list fragment derived from BaseSportsFragment, which exposes an analytics
 * track state, a tracking flag, a video type and a LoadData step. Each of these members comes in a
 * pair. The managed member calls the Java method virtually, while a static n_ callback lets Java
 * reach a managed override. The Get...Handler methods build those callback delegates once and
 * cache them in the static cb_ fields at the end of the class. NewInstance creates the fragment
 * through a static Java factory that takes a video click listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideosFragment", DoNotGenerateAcw=true)]
	public class VideosFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment {

		/// <summary>
		/// JNI class handle from _members; `new` hides the base fragment's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes inherited binding calls resolve against this Java class instead of
		/// BaseSportsFragment.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType when deciding how to dispatch calls for this class versus a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected VideosFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideosFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle was already attached, such as when Java
			// built the object first.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is set before FinishCreateInstance runs the Java "()V" constructor;
			// GetType() lets subclasses map to their own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			// Lazily creates and caches the delegate that Java's getAnalyticsTrackState is bound
			// to.
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java reference with DoNotTransfer, because the caller on the Java side
			// still owns it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference that is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='VideosFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// TransferLocalRef gives the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetHasTrackingEnabledHandler ()
		{
			if (cb_hasTrackingEnabled == null)
				cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTrackingEnabled);
			return cb_hasTrackingEnabled;
		}

		static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool needs no handle conversion and is returned straight to Java.
			return __this.HasTrackingEnabled;
		}

		protected unsafe override bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='VideosFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				// Calls Java's hasTrackingEnabled virtually, so a Java override supplies the
				// value.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasTrackingEnabled.()Z", this, null);
				return __rm;
			}
		}

		static Delegate GetGetTrackingVideoTypeHandler ()
		{
			if (cb_getTrackingVideoType == null)
				cb_getTrackingVideoType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingVideoType);
			return cb_getTrackingVideoType;
		}

		static IntPtr n_GetTrackingVideoType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property is read through the virtual member, so a managed override decides the
			// video type Java gets back.
			return JNIEnv.ToLocalJniHandle (__this.TrackingVideoType);
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType TrackingVideoType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='VideosFragment']/method[@name='getTrackingVideoType' and count(parameter)=0]"
			[Register ("getTrackingVideoType", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "GetGetTrackingVideoTypeHandler")]
			get {
				// Same pattern as AnalyticsTrackState: a virtual Java call whose result is wrapped
				// and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTrackingVideoType.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
			return cb_loadData;
		}

		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java trigger a managed override of LoadData.
			__this.LoadData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='VideosFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected unsafe override void LoadData ()
		{
			// The null argument pointer matches the empty "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("loadData.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='VideosFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.worldcup.VideoClickListener']]"
		[Register ("newInstance", "(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideosFragment;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment NewInstance (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener videoClickListener)
		{
			const string __id = "newInstance.(Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListener;)Lmobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideosFragment;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, so the Java factory receives null.
				__args [0] = new JniArgumentValue ((videoClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoClickListener).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.VideosFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// These four cached delegates stay null until their handler is first requested, after
		/// which the same delegate is reused.
		/// </summary>
		static Delegate cb_getAnalyticsTrackState;
		static Delegate cb_hasTrackingEnabled;
		static Delegate cb_getTrackingVideoType;
		static Delegate cb_loadData;
		/// <summary>
		/// Member table that binds the Java class name to VideosFragment; every call above resolves
		/// its Java method through it.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideosFragment", typeof (VideosFragment));
	}
}
