/*
 * Wraps a Java activity class so managed code can construct it and read two values that the Java
 * class supplies. One static peer-members table backs every lookup: the class handle, the
 * threshold values, the constructor and both property calls. The table is keyed by the Java type
 * name and the managed type. The default constructor creates the Java object first and then binds
 * this instance to it. The property getters call into Java and wrap each returned local reference
 * as a managed object. The nested mapping class holds only the same peer plumbing and exposes no
 * members of its own.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationActivity", DoNotGenerateAcw=true)]
	public sealed class LineNumberMigrationActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity {
		/// <summary>
		/// Raw JNI class handle, read from the shared peer table instead of being looked up by name
		/// on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The fields, properties, and methods common to all instances of LineNumberMigrationActivity.</summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity']"
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes member lookups go against this Java class
			// rather than the base activity's class.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold values come from the same table, so the Java class and the managed type
		/// they report always match each other.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer argument decides whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		internal LineNumberMigrationActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity']/constructor[@name='LineNumberMigrationActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LineNumberMigrationActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, as when
			// Java created it first, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, which may be a managed subclass,
				// so the matching Java counterpart is the one created.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before the Java constructor runs so callbacks from that
				// constructor can find this instance; TransferLocalRef lets the wrapper take over
				// and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// Calls the Java getter on this instance and wraps the returned reference, taking
				// ownership of it; the null-forgiving operator treats the result as never null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				// Same pattern as the tracking state: the Java getter's Class result is wrapped
				// and its local reference is owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Built once, when the type is first used; its Java name must match the Register attribute
		/// above, or every lookup would target a different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationActivity", typeof (LineNumberMigrationActivity));

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity.WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The fields, properties, and methods common to all instances of WhenMappings.</summary>
			// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumbermigration']/class[@name='LineNumberMigrationActivity.WhenMappings']"
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate table under the inner-class name with the dollar-sign separator; the nested
			/// class exposes no methods, only this peer plumbing.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumbermigration/LineNumberMigrationActivity$WhenMappings", typeof (WhenMappings));
		}
	}
}
