/*
 * Lets C# create and drive the Java fragment class that lists recordings by forwarding each member
 * through JNI to the Java method named in its registration. An instance comes either from the
 * parameterless constructor, which creates a new Java object for this wrapper, or from the static
 * or companion NewInstance, which asks Java for a fragment and wraps the reference returned. The
 * listener methods for radio-group changes, recording clicks, long presses, option taps and
 * app-rating events pass their arguments to the Java implementations, so the fragment's behaviour
 * lives on the Java side. The nested Companion and WhenMappings types wrap the fragment's two
 * nested Java classes, each with its own member cache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Kotlin;
using Kotlin.Jvm.Internal;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings;

/// <summary>
/// <para>Fragment that takes care of displaying the My videos recordings</para>
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment", DoNotGenerateAcw=true)]
public sealed class MyVideosRecordingsViewPagerFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Android.Widget.RadioGroup.IOnCheckedChangeListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.IMyVideosRecordingAdapterClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Apprating.AppRatingView.IListener {
	/// <summary>
	/// Raw JNI handle of the fragment's Java class, taken from the shared member cache. The cache
	/// holds this reference, so callers must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the shared cache to the Java.Interop runtime for this instance.
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the binding base which Java class and managed type this
	/// peer stands for.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java fragment that already exists. It never creates a new Java
	/// object.
	/// </summary>
	internal MyVideosRecordingsViewPagerFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once for the type from the Java class name, and every id string below is resolved
	/// through it. The nested types keep separate caches for their own Java classes.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment", typeof (MyVideosRecordingsViewPagerFragment));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/constructor[@name='MyVideosRecordingsViewPagerFragment' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe MyVideosRecordingsViewPagerFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means this wrapper is already bound to a Java object. Creation is
		// skipped in that case so that a second Java instance is not made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";

		// StartCreateInstance and FinishCreateInstance together create the Java object with the
		// ()V constructor. Because the class is sealed, GetType here is always this fragment type.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Binds the new local reference to this wrapper, which takes ownership of it. This must
		// happen before FinishCreateInstance, which works on this object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

#pragma warning disable CA1416

	public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
		get {
			const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			// The Java getter returns a TrackState enum constant as an object reference. GetObject
			// wraps it and takes over the local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	protected override unsafe bool HasTrackingEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
		[Register ("hasTrackingEnabled", "()Z", "")]
		get {
			const string __id = "hasTrackingEnabled.()Z";
			// A JNI boolean comes back as a plain bool, so there is no reference to wrap or free.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>? Recordings {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='getRecordings' and count(parameter)=0]"
		[Register ("getRecordings", "()Ljava/util/List;", "")]
		get {
			const string __id = "getRecordings.()Ljava/util/List;";
			// Nonvirtual call, so it runs this Java class's own getRecordings rather than any
			// override.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned java.util.List as an IList of Recording, and the wrapper takes
			// over the local reference.
			return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='setRecordings' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.recording.Recording&gt;']]"
		[Register ("setRecordings", "(Ljava/util/List;)V", "")]
		set {
			const string __id = "setRecordings.(Ljava/util/List;)V";
			// Converts the managed list into a Java List and gets a local reference to it for the
			// call.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary Java list even if the call throws. It also keeps the
				// managed list alive until the Java setter has returned.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}
	}
#pragma warning restore CA1416

#pragma warning disable CA1416

	protected override unsafe global::Java.Lang.Class ViewModelClass {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
		[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
		get {
			const string __id = "getViewModelClass.()Ljava/lang/Class;";
			// Returns the Java Class object that the fragment reports for its view model, wrapped
			// as Java.Lang.Class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='newInstance' and count(parameter)=0]"
	[Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewPagerFragment NewInstance ()
	{
		const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment;";
		try {
			// Static call, so no instance is passed. The Java factory builds the fragment, and the
			// result is wrapped from its local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewPagerFragment?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onAppRatingResult' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.AppRatingResult']]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onAppRatingResult", "(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V", "")]
	public unsafe void OnAppRatingResult (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AppRatingResult? appRatingResult)
	{
		const string __id = "onAppRatingResult.(Lmobi/valrora/bellelin/pxtvui/enums/AppRatingResult;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Forwards the app-rating result to Java. A null result reaches Java as null, and the
			// wrapper is kept alive through the call.
			__args [0] = new JniArgumentValue ((appRatingResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appRatingResult).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (appRatingResult);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onBottomSheetClosed", "()V", "")]
	public unsafe void OnBottomSheetClosed ()
	{
		const string __id = "onBottomSheetClosed.()V";
		try {
			// No arguments to marshal, so nothing is released afterwards.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onCheckedChanged' and count(parameter)=2 and parameter[1][@type='android.widget.RadioGroup'] and parameter[2][@type='int']]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onCheckedChanged", "(Landroid/widget/RadioGroup;I)V", "")]
	public unsafe void OnCheckedChanged (global::Android.Widget.RadioGroup? radioGroup, int checkedId)
	{
		const string __id = "onCheckedChanged.(Landroid/widget/RadioGroup;I)V";
		try {
			// Two argument slots in the order of the (RadioGroup, int) signature. Swapping them
			// would hand Java values of the wrong types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((radioGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radioGroup).Handle);
			__args [1] = new JniArgumentValue (checkedId);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Only the radio group is a reference that must stay alive. checkedId was copied by
			// value into its slot.
			global::System.GC.KeepAlive (radioGroup);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onMyVideosRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onMyVideosRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "")]
	public unsafe void OnMyVideosRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "onMyVideosRecordingClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Passes the clicked recording's handle, or Java null, to the Java click handler.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onMyVideosRecordingLongPress' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onMyVideosRecordingLongPress", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "")]
	public unsafe void OnMyVideosRecordingLongPress (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "onMyVideosRecordingLongPress.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Same marshalling as the click handler, aimed at the Java long-press method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onMyVideosRecordingMoreOptionsClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onMyVideosRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "")]
	public unsafe void OnMyVideosRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		const string __id = "onMyVideosRecordingMoreOptionsClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
			// Same marshalling again, aimed at the Java more-options handler.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (recording);
		}
	}
#pragma warning restore CA1416

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment']/method[@name='onOpenStoreRequested' and count(parameter)=0]"
#pragma warning disable CA1416
	[global::Android.Runtime.Register ("onOpenStoreRequested", "()V", "")]
	public unsafe void OnOpenStoreRequested ()
	{
		const string __id = "onOpenStoreRequested.()V";
		try {
			// Like OnBottomSheetClosed, this takes no arguments and has nothing to release.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}
#pragma warning restore CA1416
	/// <summary>
	/// Wraps the fragment's nested Java class whose name ends in $Companion. That is a separate
	/// Java type, so it keeps its own cache and cannot use the outer fragment's _members.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java companion object without creating one.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment$Companion", typeof (MyVideosRecordingsViewPagerFragment.Companion));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment.Companion']/constructor[@name='MyVideosRecordingsViewPagerFragment.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper already has a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java constructor signature needs a DefaultConstructorMarker argument.
				// Passing null sends Java null in that slot.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Creates the Java companion with the marker argument and binds the handle between
				// the two steps, as the fragment's constructor does.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker wrapper alive until construction on the Java side has finished.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/class[@name='MyVideosRecordingsViewPagerFragment.Companion']/method[@name='newInstance' and count(parameter)=0]"
		[Register ("newInstance", "()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment;", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewPagerFragment NewInstance ()
		{
			const string __id = "newInstance.()Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment;";
			try {
				// Called nonvirtually on this companion object, so it runs the companion class's
				// own newInstance. The fragment's static NewInstance reaches a factory of the same
				// name on the fragment class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned fragment reference goes to a fragment wrapper, and the wrapper
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.MyVideosRecordingsViewPagerFragment?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
	/// <summary>
	/// Wraps the fragment's nested $WhenMappings Java class. Only the peer plumbing is bound; there
	/// are no methods or fields to call.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal, so this wrapper only ever wraps an existing
		/// Java object and C# callers cannot create one.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the nested class, keyed by its $WhenMappings name rather than the fragment's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingsViewPagerFragment$WhenMappings", typeof (MyVideosRecordingsViewPagerFragment.WhenMappings));
	}
}
