/*
 * Exposes a sealed Java fragment for the downloads tab to .NET. Every member calls into Java by
 * name and JNI signature through one member table. The Register attributes give no connector, so
 * Java cannot call back into managed overrides of these members. The nested Companion wraps the
 * Kotlin companion object, whose NewInstance asks Java for a new fragment. OnDownloadItemClick
 * implements IDownloadItemClickListener by passing a DownloadInfo to the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment", DoNotGenerateAcw=true)]
    public sealed class MyVideosDownloadsViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.IDownloadItemClickListener {
		/// <summary>
		/// Reads the tracking state from the Java getter and wraps the returned TrackState
		/// reference as a managed object.
		/// </summary>
		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Although the class is sealed, the call dispatches virtually, so the Java class's
				// own implementation answers.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks Java whether tracking is on for this fragment; the boolean comes back directly with
		/// no reference to wrap.
		/// </summary>
		protected override bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns the Java Class object that the Java getter reports for this fragment's view
		/// model.
		/// </summary>
		protected override global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Class wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// JNI handle of this fragment's Java class; it hides the base class's class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member table for this fragment, so lookups resolve against its Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Java class handle paired with ThresholdType for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, which is this fragment class.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Member table keyed by the fragment's Java class name; it caches method IDs by
		/// "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment", typeof (MyVideosDownloadsViewPagerFragment));

		/// <summary>
		/// Wraps a fragment that already exists in Java. Only the binding runtime can reach it,
		/// since it is internal.
		/// </summary>
		internal MyVideosDownloadsViewPagerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']/constructor[@name='MyVideosDownloadsViewPagerFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MyVideosDownloadsViewPagerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side already created this object, keep its handle and do not build
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java instance for the runtime type with the "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after the handle is set, so the peer is in place if Java
			// calls back during construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment']/method[@name='onDownloadItemClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dtg.DownloadInfo']]"
		[Register ("onDownloadItemClick", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V", "")]
		public unsafe void OnDownloadItemClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo? item)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				const string __id = "onDownloadItemClick.(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the item wrapper alive until the Java call returns, so its handle stays
				// valid while Java uses it.
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Wrapper for the fragment's Kotlin companion object, bound to the nested "$Companion"
		/// Java class.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{

			internal static new nint class_ref {
				get {
					// JNI handle of the "$Companion" Java class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Companion's own member table, separate from the fragment's table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Java class handle of the companion, used with ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type recorded in the companion's member table.
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Member table for the nested Java class, keyed to the Companion managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment$Companion", typeof (MyVideosDownloadsViewPagerFragment.Companion));

			/// <summary>
			/// Wraps an existing companion reference. It is internal, so only the binding runtime
			/// uses it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment.Companion']/constructor[@name='MyVideosDownloadsViewPagerFragment.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java side has already supplied the handle.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The DefaultConstructorMarker argument exists only to select this Kotlin
					// constructor; null goes across as a zero handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/class[@name='MyVideosDownloadsViewPagerFragment.Companion']/method[@name='newInstance' and count(parameter)=0]"
			[Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewPagerFragment NewInstance ()
			{
				const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/MyVideosDownloadsViewPagerFragment;";
				// Calls newInstance without virtual lookup, because Companion is sealed and its
				// Java method has no overrides to honour.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the new fragment reference as a managed MyVideosDownloadsViewPagerFragment
				// and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.MyVideosDownloadsViewPagerFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
