/*
 * Lets C# subclasses act as an abstract Java fragment by supplying a view-model class, a tracking
 * video type and data loading. When Java calls getViewModelClass, getTrackingVideoType or loadData
 * on a .NET subclass, the call arrives through a static n_ callback. That callback finds the
 * managed peer and hands its result back as a local JNI handle. Calls made from .NET go through
 * the shared peer-member table. The ProgressBar and RecyclerView properties read and write the
 * Java instance fields directly on each access. BaseSportsFragmentInvoker wraps Java instances
 * that have no .NET subclass and forwards the abstract members to their Java implementations.
 */
using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using V7Widget = Android.Support.V7.Widget;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BaseSportsFragment']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BaseSportsFragment", DoNotGenerateAcw=true)]
    public abstract class BaseSportsFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment
    {
        /// <summary>
        /// Kept in a static field so the delegate given to JNI registration is not collected.
        /// </summary>
        static Delegate cb_getTrackingVideoType;
#pragma warning disable 0169
        static Delegate GetGetTrackingVideoTypeHandler ()
        {
            if (cb_getTrackingVideoType == null)
                cb_getTrackingVideoType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingVideoType);
            return cb_getTrackingVideoType;
        }

        /// <summary>
        /// Reads the subclass's TrackingVideoType and returns it as a new local JNI handle, which
        /// Java receives as the method's return value.
        /// </summary>
        static IntPtr n_GetTrackingVideoType (IntPtr jnienv, IntPtr native__this)
        {
            Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TrackingVideoType);
        }
#pragma warning restore 0169

        static Delegate cb_getViewModelClass;
#pragma warning disable 0169
        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Java calling getViewModelClass on a .NET-created fragment lands here and reads the
        /// managed ViewModelClass property.
        /// </summary>
        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
        }
#pragma warning restore 0169

        static Delegate cb_loadData;
#pragma warning disable 0169
        static Delegate GetLoadDataHandler ()
        {
            if (cb_loadData == null)
                cb_loadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadData);
            return cb_loadData;
        }

        /// <summary>
        /// Forwards Java's loadData call to the subclass's LoadData override.
        /// </summary>
        static void n_LoadData (IntPtr jnienv, IntPtr native__this)
        {
            Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.BaseSportsFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadData ();
        }
#pragma warning restore 0169

		/// <summary>
		/// Member lookup table for this Java class; class_ref and ThresholdClass both read their
		/// class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BaseSportsFragment", typeof (BaseSportsFragment));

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
		/// Used when the runtime wraps an existing Java object, so no Java constructor runs here.
		/// </summary>
		protected BaseSportsFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA302:Virtual or interface call in constructor", Justification = "<Pending>")]
		unsafe public BaseSportsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set, for example when Java created the object and the
			// runtime is attaching this peer; creating a second Java instance would be wrong.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() passes the actual runtime type, so a C# subclass gets its own Java class
			// rather than the abstract base class.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes ownership of the new local reference before FinishCreateInstance runs
			// the Java constructor against it.
			SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";

				// Calls the Java getViewModelClass and wraps the returned Class, handing its local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every subclass must supply this; Java's getTrackingVideoType reaches it through
		/// n_GetTrackingVideoType.
		/// </summary>
		protected abstract global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType TrackingVideoType {
			[global::Android.Runtime.Register ("getTrackingVideoType", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "GetGetTrackingVideoTypeHandler")]
			get;
		}

		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		protected abstract void LoadData ();

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BaseSportsFragment']/field[@name='progressBar']"
		[Register ("progressBar")]
		protected unsafe Android.Widget.ProgressBar ProgressBar {
			get {
				const string __id = "progressBar.Landroid/widget/ProgressBar;";
				// Reads the Java field on every access, so assignments made on the Java side are
				// seen; TransferLocalRef passes the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "progressBar.Landroid/widget/ProgressBar;";
				// The local reference exists only for the SetValue call and is deleted in finally
				// even if the set throws.
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BaseSportsFragment']/field[@name='recyclerView']"
		[Register ("recyclerView")]
		protected unsafe V7Widget.RecyclerView RecyclerView {
			get {
				const string __id = "recyclerView.Landroid/support/v7/widget/RecyclerView;";
				// Same field access pattern as ProgressBar, for the RecyclerView field.
				return global::Java.Lang.Object.GetObject<V7Widget.RecyclerView> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "recyclerView.Landroid/support/v7/widget/RecyclerView;";
				IntPtr __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

	}

	/// <summary>
	/// The runtime instantiates this concrete class when a Java instance of the abstract type
	/// reaches .NET without a matching managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BaseSportsFragment", DoNotGenerateAcw=true)]
	internal class BaseSportsFragmentInvoker : BaseSportsFragment {
		public BaseSportsFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table with the invoker as its managed type, used by the overrides
		/// below.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/BaseSportsFragment", typeof (BaseSportsFragmentInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BaseSportsFragment']/method[@name='getTrackingVideoType' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType TrackingVideoType {
			[Register ("getTrackingVideoType", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;", "GetGetTrackingVideoTypeHandler")]
			get {
				const string __id = "getTrackingVideoType.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/WorldCupVideoType;";

				// InvokeAbstractObjectMethod dispatches virtually, so whichever Java subclass
				// backs the object supplies the value.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.WorldCupVideoType>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.worldcup']/class[@name='BaseSportsFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "GetLoadDataHandler")]
		protected override unsafe void LoadData ()
		{
			const string __id = "loadData.()V";

			// Runs the Java object's own loadData implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java getAnalyticsTrackState and wraps the returned enum object, taking
		/// over its local reference.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		protected override unsafe bool HasTrackingEnabled {
			[Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
			get {
				const string __id = "hasTrackingEnabled.()Z";

				// The Java boolean comes back as a value, so there is no reference to release.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}

}
