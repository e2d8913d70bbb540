/*
 * Managed peer for the Java LifecycleInput hierarchy: an abstract base with two singleton cases,
 * OnAppear and OnDisappear. Each type keeps its own static JniPeerMembers naming its Java class,
 * and its class_ref, JniPeerMembers, ThresholdClass and ThresholdType members read from that
 * object. The singletons have only internal wrapping constructors, and callers reach them through
 * Instance, which reads the Java INSTANCE field and wraps it. The base's marker constructor
 * creates a new Java object, while its nint constructor only wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput", DoNotGenerateAcw=true)]
	public abstract class LifecycleInput : global::Java.Lang.Object {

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
			// Uses the declared Java class from _members, not the runtime class of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// it.
		/// </summary>
		protected LifecycleInput (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput']/constructor[@name='LifecycleInput' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe LifecycleInput (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, construction stops here so that
			// no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for this peer's runtime type with
				// the marker argument. SetHandle takes over the returned local reference, and
				// FinishCreateInstance completes creation with the same signature and arguments.
				var __args = stackalloc JniArgumentValue [1];
				// A null marker is passed as a null Java reference.
				__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker object reachable until the JNI calls that use its raw handle
				// have finished, even when creation throws.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Peer members of the abstract base; each nested class declares its own, so its lookups
		/// use its own Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput", typeof (LifecycleInput));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput.OnAppear']"
		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnAppear", DoNotGenerateAcw=true)]
		public sealed class OnAppear : global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput.OnAppear']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput.OnAppear Instance {
				get {
					// Reads the static INSTANCE field on every access and wraps the returned local
					// reference, taking ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput.OnAppear> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnAppear;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Hides the base class_ref with this nested class's own Java class.
			/// </summary>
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

			/// <summary>
			/// Only code in this assembly can wrap a handle as OnAppear; Instance is the public way
			/// to obtain it.
			/// </summary>
			internal OnAppear (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnAppear", typeof (OnAppear));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput.OnDisappear']"
		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnDisappear", DoNotGenerateAcw=true)]
		public sealed class OnDisappear : global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput.OnDisappear']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput.OnDisappear Instance {
				get {
					// Same as OnAppear.Instance, reading OnDisappear's INSTANCE field instead.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput.OnDisappear> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnDisappear;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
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

			/// <summary>
			/// Only code in this assembly can wrap a handle as OnDisappear; Instance is the public
			/// way to obtain it.
			/// </summary>
			internal OnDisappear (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput$OnDisappear", typeof (OnDisappear));
		}
	}
}
