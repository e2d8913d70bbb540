/*
 * Exposes a Java fragment class to C#, with each method and property getter forwarding to the
 * matching Java method over JNI through the static _members table, which is keyed by the Java
 * class name. Strings become Java local references that are deleted once the call returns. Object
 * arguments pass their handles, or zero for null. Returned objects come back as managed wrappers
 * that take over the returned local reference. Abstract-named invocations dispatch virtually on
 * the Java object, while Nonvirtual ones run this class's own Java implementation. The nested
 * Companion wraps a separate Java class whose instance method builds and returns an EpgFragment
 * wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment", DoNotGenerateAcw=true)]
	public sealed class EpgFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseActivityViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.ITrackableFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/field[@name='EXTRA_START_CHANNEL_ID']"
		[Register ("EXTRA_START_CHANNEL_ID")]
		public const string ExtraStartChannelId = "epg_start_channel_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/field[@name='TAG_TV_GUIDE']"
		[Register ("TAG_TV_GUIDE")]
		public const string TagTvGuide = "tag_tv_guide";

		/// <summary>
		/// JNI handle of the Java class resolved from _members; `new` hides the base fragment's
		/// class_ref so lookups made through this type use this Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning this type's own table makes the base Java.Lang.Object machinery resolve
		/// members against this Java class rather than the base fragment's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Together with ThresholdType, this reports this type's Java class and managed type to the
		/// base wrapper, overriding the values BaseActivityViewModelFragment would give.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		internal EpgFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so it is shared by every instance; the string is the JNI class name and must
		/// match the Java class exactly or member lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment", typeof (EpgFragment));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/constructor[@name='EpgFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EpgFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer (the base was
			// given IntPtr.Zero, so only activation from the Java side sets it), and creating a
			// second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, so a managed subclass is created as
			// its own registered Java type; "()V" is the JNI signature of a no-argument
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before the Java constructor runs, so that callbacks made
			// during construction can find this managed peer; TransferLocalRef lets the wrapper
			// take over and release the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				// The id joins the Java method name and its JNI signature; a mismatch makes the
				// lookup fail at run time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference as a managed TrackState and takes it over; a
				// null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
			
				// The empty finally holds no cleanup because the call passes no arguments that
				// need releasing.
				try {
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// Returns the Java Class object itself, not a managed Type; callers needing a
				// managed type must map it separately.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='getScrollPositionForChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getScrollPositionForChannel", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters;", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters GetScrollPositionForChannel (string channelId)
		{
			// Copies the managed string into a new Java string local reference; it must be deleted
			// afterwards or local references pile up during long runs.
			var channelId_ = JNIEnv.NewString (channelId);
			const string __id = "getScrollPositionForChannel.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollParameters;";
			try {
				// The argument array lives on the stack and is valid only for this call, so
				// nothing may keep the pointer afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channelId_);
				// Dispatched virtually, so a Java subclass override of getScrollPositionForChannel
				// would run.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference from NewString is
				// always released.
				JNIEnv.DeleteLocalRef (channelId_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='handleBackPress' and count(parameter)=0]"
		[Register ("handleBackPress", "()Z", "")]
		public unsafe bool HandleBackPress ()
		{
			const string __id = "handleBackPress.()Z";
		
			try {
				// Nonvirtual invocation runs this Java class's handleBackPress directly, bypassing
				// any Java-side override.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='onAiringLayout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAiringLayout", "(I)V", "")]
		public unsafe void OnAiringLayout (int height)
		{
			const string __id = "onAiringLayout.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Ints go by value under the "(I)V" signature (one int, void return), so nothing
				// needs releasing afterwards.
				__args [0] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='onDateButtonClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.epg.DateButtonView']]"
		[Register ("onDateButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;)V", "")]
		public unsafe void OnDateButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView dateButtonView)
		{
			const string __id = "onDateButtonClicked.(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view passes a zero handle, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((dateButtonView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateButtonView).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by the collector while Java is still using it.
				global::System.GC.KeepAlive (dateButtonView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='onDateSelected' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.epg.DateSelectionView'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("onDateSelected", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;Ljava/util/Calendar;)V", "")]
		public unsafe void OnDateSelected (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView dateSelectionView, global::Java.Util.Calendar date)
		{
			const string __id = "onDateSelected.(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dateSelectionView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateSelectionView).Handle);
				// Each argument gets its own null check, so either one may be null independently.
				__args [1] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive through the call for the same reason as in
				// OnDateButtonClicked.
				global::System.GC.KeepAlive (dateSelectionView);
				global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='onDismissed' and count(parameter)=0]"
		[Register ("onDismissed", "()V", "")]
		public unsafe void OnDismissed ()
		{
			const string __id = "onDismissed.()V";
		
			try {
				// Takes no arguments, so only the receiver's handle goes to Java.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='onLiveAiringLayout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onLiveAiringLayout", "(I)V", "")]
		public unsafe void OnLiveAiringLayout (int height)
		{
			const string __id = "onLiveAiringLayout.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same shape as OnAiringLayout, sending one int height by value.
				__args [0] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='performChannelSearch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("performChannelSearch", "(Ljava/lang/String;)V", "")]
		public unsafe void PerformChannelSearch (string query)
		{
			// Converted before the try, so if NewString throws there is no reference for the
			// finally to delete.
			var query_ = JNIEnv.NewString (query);
			const string __id = "performChannelSearch.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (query_);
				// Nonvirtual, like HandleBackPress and ScrollToStartChannel, so this class's own
				// Java performChannelSearch runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (query_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='resetScrollPositions' and count(parameter)=0]"
		[Register ("resetScrollPositions", "()V", "")]
		public unsafe void ResetScrollPositions ()
		{
			const string __id = "resetScrollPositions.()V";
		
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='scrollToStartChannel' and count(parameter)=0]"
		[Register ("scrollToStartChannel", "()V", "")]
		public unsafe void ScrollToStartChannel ()
		{
			const string __id = "scrollToStartChannel.()V";
		
			try {
				// No arguments; this class's own Java scrollToStartChannel runs directly.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/method[@name='setScrollPositionForChannel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setScrollPositionForChannel", "(Ljava/lang/String;II)V", "")]
		public unsafe void SetScrollPositionForChannel (string channelId, int position, int offset)
		{
			var channelId_ = JNIEnv.NewString (channelId);
			const string __id = "setScrollPositionForChannel.(Ljava/lang/String;II)V";
			try {
				// The three slots follow "(Ljava/lang/String;II)V": channel string, then position,
				// then offset, returning void; reordering them would send values to the wrong
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (channelId_);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (offset);
				// Virtual dispatch, matching GetScrollPositionForChannel for the same channel id.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases only the string reference, because the two ints were passed by value.
				JNIEnv.DeleteLocalRef (channelId_);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/class[@name='Companion']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Resolved from the Companion's own _members, so it names the nested Java class
			/// EpgFragment$Companion and not the fragment.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, and it is internal, so outside code obtains a Companion only
			/// as a wrapper around an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate table from the outer class's, because the nested Java class has its own
			/// methods and signatures.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment$Companion", typeof (Companion));
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='EpgFragment']/class[@name='Companion']/method[@name='createFragmentForStartChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("createFragmentForStartChannelId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgFragment CreateFragmentForStartChannelId (string startChannelId)
			{
				// A null startChannelId is passed on to NewString unchanged; the converted
				// reference is released in the finally below.
				var startChannelId_ = JNIEnv.NewString (startChannelId);
				const string __id = "createFragmentForStartChannelId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/epg/EpgFragment;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (startChannelId_);
					// An instance call on the Companion, so it needs a live Companion wrapper and
					// cannot be called statically from C#.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned fragment is wrapped via GetObject, which takes over the local
					// reference; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.EpgFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference whether or not the factory call succeeded.
					JNIEnv.DeleteLocalRef (startChannelId_);
				}
			}
			
		}
	}
}
