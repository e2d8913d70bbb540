/*
 * Binds three Java types: a sealed fragment with a nested Companion factory, a divider decoration
 * for RecyclerView, and a Java enum with the constants PLANNED and RECORDED. Members forward
 * through their class's _members table, keyed by "name.signature" strings, to the Java
 * implementation. The fragment's property overrides and its AppRatingView.IListener methods use
 * abstract-invoke calls, which dispatch on the object's actual Java class. Objects returned from
 * Java are wrapped with TransferLocalRef so the wrapper owns the local reference. String arguments
 * become local Java strings that are freed in finally blocks.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating;
using System;
using System.Linq.Expressions;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment", DoNotGenerateAcw=true)]
	public sealed class RecordedViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.BaseMyRecordingsViewPagerFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView.IListener {
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/class[@name='Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of the nested Companion class, held by Companion's own _members
			/// table.
			/// </summary>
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
			/// The only constructor shown, and it is internal. Companion instances therefore come
			/// from wrapping existing Java objects, not from managed construction.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/class[@name='Companion']/method[@name='newInstance' and count(parameter)=0]"
			[Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordedViewPagerFragment NewInstance ()
			{
				const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment;";
				// The nonvirtual invoke calls Companion's own newInstance directly, which fits a
				// sealed class. The returned fragment wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordedViewPagerFragment> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment$Companion", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordedViewPagerFragment.Companion));
		}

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
		/// Wraps an existing Java fragment. transfer decides whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal RecordedViewPagerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/constructor[@name='RecordedViewPagerFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RecordedViewPagerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java is activating this peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java fragment, adopts its handle, and then runs the no-argument Java
			// constructor. That constructor takes no parameters, so null is passed for the
			// argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// Reads the tracking state from Java on every access and wraps the returned
				// object.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override int EmptyDescriptionResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getEmptyDescriptionResId' and count(parameter)=0]"
			[Register ("getEmptyDescriptionResId", "()I", "")]
			get {
				const string __id = "getEmptyDescriptionResId.()I";
				// Passes on the int resource id from Java unchanged. No range or zero check is
				// made here.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		protected override int EmptyTitleResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getEmptyTitleResId' and count(parameter)=0]"
			[Register ("getEmptyTitleResId", "()I", "")]
			get {
				const string __id = "getEmptyTitleResId.()I";
				// Same pattern as EmptyDescriptionResId: every read goes to Java for the title's
				// resource id.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		protected override bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
				// Returns the Java boolean as read. Nothing is cached, so each access calls Java
				// again.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		protected override global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType RecordingsType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getRecordingsType' and count(parameter)=0]"
			[Register ("getRecordingsType", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "")]
			get {
				const string __id = "getRecordingsType.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";
				// Returns a wrapper for one of the RecordingsType constants that the Java fragment
				// reports.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState TrackingRecordingState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getTrackingRecordingState' and count(parameter)=0]"
			[Register ("getTrackingRecordingState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;", "")]
			get {
				const string __id = "getTrackingRecordingState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/RecordingState;";
				// Each read fetches a fresh RecordingState object from Java and wraps it, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.RecordingState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Not an override: the built (148) BaseMyRecordingsViewPagerFragment no longer declares getRecordingOptionsForRecording.
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='getRecordingOptionsForRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRecordingOptionsForRecording", "(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;", "")]
		protected unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[] GetRecordingOptionsForRecording (string recordingId)
		{
			// recordingId becomes a local Java string that the finally deletes even when the call
			// throws. GetArray turns the returned Java array into a managed RecordingOptions[] and
			// takes ownership of its local reference.
			const string __id = "getRecordingOptionsForRecording.(Ljava/lang/String;)[Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;";
			IntPtr native_recordingId = JNIEnv.NewString (recordingId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_recordingId);
				return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions));
			} finally {
				JNIEnv.DeleteLocalRef (native_recordingId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='loadData' and count(parameter)=0]"
		[Register ("loadData", "()V", "")]
		protected override void LoadData ()
		{
			const string __id = "loadData.()V";
			// Runs loadData on the Java side. Any loading logic lives there.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Peer-members table shared by every RecordedViewPagerFragment wrapper. It resolves the
		/// __id strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment", typeof (RecordedViewPagerFragment));

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='newInstance' and count(parameter)=0]"
		[Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment;", "")]
		public static unsafe RecordedViewPagerFragment NewInstance ()
		{
			const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordedViewPagerFragment;";
			// Calls the static newInstance through StaticMethods on the fragment class itself, so
			// no Companion instance is needed.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordedViewPagerFragment> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
		[Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "")]
		public unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult)
		{
			// A null result is passed to Java as a null reference. KeepAlive keeps the wrapper
			// reachable while Java uses its handle.
			const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((appRatingResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (appRatingResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordedViewPagerFragment']/method[@name='onOpenStoreRequested' and count(parameter)=0]"
		[Register ("onOpenStoreRequested", "()V", "")]
		public unsafe void OnOpenStoreRequested ()
		{
			const string __id = "onOpenStoreRequested.()V";
			// Forwards to Java's onOpenStoreRequested with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingItemDecoration']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingItemDecoration", DoNotGenerateAcw=true)]
	public sealed class RecordingItemDecoration : global::AndroidX.RecyclerView.Widget.DividerItemDecoration {

		/// <summary>
		/// JNI class handle of RecordingItemDecoration. It hides the DividerItemDecoration base's
		/// class_ref.
		/// </summary>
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
		/// Wraps an existing Java decoration object.
		/// </summary>
		internal RecordingItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingItemDecoration']/constructor[@name='RecordingItemDecoration' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe RecordingItemDecoration (global::Android.Content.Context context, int orientation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer is being activated from Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// orientation goes to Java as a JNI int, unchanged. Its meaning is decided by the
				// Java constructor.
				__args [1] = new JniArgumentValue (orientation);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has used its
				// handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Peer-members table for RecordingItemDecoration. The constructor's
		/// "(Landroid/content/Context;I)V" signature is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingItemDecoration", typeof (RecordingItemDecoration));
	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType", DoNotGenerateAcw=true)]
	public sealed class RecordingsType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']/field[@name='PLANNED']"
		[Register ("PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType Planned {
			// Reads the static PLANNED field on every access and wraps it. Because Java enum
			// constants are single objects, repeated reads refer to the same Java instance.
			get {
				const string __id = "PLANNED.Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']/field[@name='RECORDED']"
		[Register ("RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType Recorded {
			// Same as Planned, for the RECORDED constant.
			get {
				const string __id = "RECORDED.Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Enum wrappers are made only from existing Java handles. No managed code creates new
		/// constants.
		/// </summary>
		internal RecordingsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int TitleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']/method[@name='getTitleId' and count(parameter)=0]"
			[Register ("getTitleId", "()I", "")]
			get {
				const string __id = "getTitleId.()I";
				// Asks the Java constant for its title id on every access.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType ValueOf (string name)
		{
			// name must match a constant's Java name exactly, case included. "RECORDED" returns
			// Recorded, while "Recorded" makes Java's valueOf throw IllegalArgumentException. The
			// local string is deleted in the finally either way.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/class[@name='RecordingsType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", "")]
		public static unsafe RecordingsType[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call. It is
			// converted to a managed RecordingsType[], and the conversion takes the local
			// reference.
			return (RecordingsType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.RecordingsType));
		}

		/// <summary>
		/// Peer-members table for RecordingsType. The static fields, valueOf and values above all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingsType", typeof (RecordingsType));
	}
}
