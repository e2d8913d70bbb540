/*
 * Binds an abstract Java class TrackAction and three of its nested Java subclasses. Each subclass
 * is exposed as a sealed managed class that can be built from .NET with no arguments, or wrapped
 * around an existing Java reference. Each nested class keeps its own _members table keyed to its
 * Java name with a $ separator, so its constructor calls reach the nested Java class and not the
 * outer one. TrackActionInvoker is the concrete type used when a Java TrackAction has to be
 * wrapped but only the abstract type is known.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction']"
	public abstract partial class TrackAction : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.VODChooseProgram']"
		public sealed partial class VODChooseProgram : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {

			/// <summary>
			/// The $ in the JNI name marks a nested Java class. Writing a dot or a slash there
			/// would make the class lookup fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$VODChooseProgram", typeof (VODChooseProgram));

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
			/// Wraps an existing Java reference without creating a Java object. The transfer
			/// argument decides who releases that reference.
			/// </summary>
			internal VODChooseProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.VODChooseProgram']/constructor[@name='TrackAction.VODChooseProgram' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe VODChooseProgram () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this object already stands for a Java instance.
				// Returning here avoids creating a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// StartCreateInstance prepares the Java object for the no-argument ()V
				// constructor, using the runtime type to pick the Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be attached before FinishCreateInstance, which runs the Java
				// constructor against this object's reference. SetHandle also takes over the local
				// reference that StartCreateInstance returned.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WatchInteractiveVideo']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WatchInteractiveVideo", DoNotGenerateAcw=true)]
		public sealed partial class WatchInteractiveVideo : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {

			/// <summary>
			/// Exposes the JNI class handle of the nested Java class to other binding code.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This table is separate from VODChooseProgram's, so each nested class resolves its
			/// constructor against its own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WatchInteractiveVideo", typeof (WatchInteractiveVideo));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Instance lookups made by the base class use this nested class's table instead of
				// the outer TrackAction's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Lets the base tell an exact WatchInteractiveVideo from a managed subclass. The
				// class is sealed, so instances always match.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java WatchInteractiveVideo reference.
			/// </summary>
			internal WatchInteractiveVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WatchInteractiveVideo']/constructor[@name='TrackAction.WatchInteractiveVideo' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WatchInteractiveVideo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// The ()V signature selects the Java no-argument constructor, so the Java class
				// must declare one for this call to succeed.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor. After this returns, the handle refers to a fully
				// built Java instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WiFi']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WiFi", DoNotGenerateAcw=true)]
		public sealed partial class WiFi : global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed to TrackAction$WiFi, the nested Java class that the constructor below
			/// instantiates.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction$WiFi", typeof (WiFi));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the Java class this binding stands for, so the base can match instances
				// against it.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java WiFi reference without running any Java constructor.
			/// </summary>
			internal WiFi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackAction.WiFi']/constructor[@name='TrackAction.WiFi' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WiFi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				// Same sequence as the other nested classes: create, attach the handle, then
				// finish the Java constructor, in that order.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", DoNotGenerateAcw=true)]
	internal partial class TrackActionInvoker : TrackAction {
		/// <summary>
		/// Keyed to the outer TrackAction class, so member lookups made through this wrapper target
		/// the abstract Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction", typeof (TrackActionInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Points at the invoker type itself, so the base treats an object of exactly
			// TrackActionInvoker as matching this binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can build it when wrapping a Java object typed only as the
		/// abstract TrackAction. It just attaches the given reference and creates no Java object.
		/// </summary>
		public TrackActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
