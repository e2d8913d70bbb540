/*
 * Wraps the Java class registered as
 * mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment so managed code can create it
 * and call into it through JNI. Every member looks up its Java method by name and signature in the
 * shared _members table, packs its arguments into a stack array of JniArgumentValue, makes the
 * call, and wraps any returned handle as a managed peer. The three overridden properties read a
 * tracking state, a tracking flag and a view model class from the Java object, while SelectTab and
 * SetAppBarScrolling send values into it. The nested Companion wraps the Java companion object and
 * has a factory that returns a fragment wrapper. Because the class is sealed, its own calls go
 * straight to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment", DoNotGenerateAcw=true)]
	public sealed class MyVideosFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment {

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/field[@name='TAG_MY_VIDEOS']"
		[Register ("TAG_MY_VIDEOS")]
		public const string TagMyVideos = (string) "tag_my_videos";

		/// <summary>
		/// Binds this wrapper to its Java class once per type. Every property and method below
		/// finds its JNI method ID through this table, so the class name string must match the Java
		/// class exactly or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment", typeof (MyVideosFragment));

		/// <summary>
		/// Raw handle of the Java class, taken from _members; the new modifier hides the base
		/// fragment's member of the same name, so callers of this type get this class and not the
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this type's own member table instead of the base fragment's, so
		/// method lookups resolve against the MyVideosFragment Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and the managed type this wrapper is bound to; the runtime uses
		/// them to pick between virtual and nonvirtual calls.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal MyVideosFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MyVideosFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			
			// Allocates the Java object for the runtime type. SetHandle then takes over the
			// returned local reference, and FinishCreateInstance runs the no-argument Java
			// constructor on it, so the handle has to be set before that last step.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
		}

		/// <summary>
		/// Reaches the Java getter by dispatch on the object itself, so the object's own Java
		/// implementation answers. GetObject takes over the local reference in the result and frees
		/// it once the result is wrapped.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// The Java boolean comes back as a plain value, so there is no reference to wrap or free.
		/// </summary>
		protected override unsafe bool HasTrackingEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
			[Register ("hasTrackingEnabled", "()Z", "")]
			get {
				const string __id = "hasTrackingEnabled.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Fetches a java.lang.Class from the Java object and wraps it; a null Java result would
		/// come back as null despite the ! operator.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/method[@name='selectTab' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.recordings.MyVideosTabBarType']"
		[Register ("selectTab", "(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;)V", "")]
		public unsafe void SelectTab (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType? tabBarType)
		{
			const string __id = "selectTab.(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;)V";
			try {
				// One stack slot per Java parameter, so there is nothing to free on the heap; a
				// null tabBarType is passed as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tabBarType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabBarType).Handle);
				// A nonvirtual call on the sealed class, which runs this exact Java class's
				// selectTab.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the tab wrapper reachable until the call returns, so its Java reference is
				// not released while Java still holds the raw handle.
				global::System.GC.KeepAlive (tabBarType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment']/method[@name='setAppBarScrolling' and count(parameter)=1 and parameter[1][@type='boolean']"
		[Register ("setAppBarScrolling", "(Z)V", "")]
		public unsafe void SetAppBarScrolling (bool isEnabled)
		{
			// A bool argument needs no handle and no KeepAlive, which is why there is no
			// try/finally here.
			const string __id = "setAppBarScrolling.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Wrapper for the Java companion object nested in MyVideosFragment. It has its own member
		/// table, so its methods resolve against the $Companion class and not the fragment.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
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
			
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the fragment constructor: do not create a Java object when one is
				// already bound.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Kotlin's synthetic constructor takes a DefaultConstructorMarker that is
					// normally null, and a null marker is passed on as a zero handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same create, take over the handle, then construct sequence as the
					// fragment constructor, with the marker argument passed to both the first and
					// the last step.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
				
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos']/class[@name='MyVideosFragment.Companion']/method[@name='createInstanceAndSelectTab' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.recordings.MyVideosTabBarType']"
			[Register ("createInstanceAndSelectTab", "(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;)Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosFragment CreateInstanceAndSelectTab (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType? targetTab)
			{
				const string __id = "createInstanceAndSelectTab.(Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;)Lmobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosFragment;";
				// The handle is read before the try block, and KeepAlive in the finally block
				// keeps targetTab alive until the Java call has finished with that handle.
				IntPtr native_targetTab = (targetTab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetTab).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_targetTab);
					// Calls the companion's Java method nonvirtually. The returned local reference
					// goes to GetObject, which gives back the wrapper already bound to that Java
					// fragment or a new one.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.MyVideosFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (targetTab);
				}
			}

		}
	}
}
