/*
 * Gives managed code access to the Java class KeyboardEventListener, a lifecycle observer built
 * from a FragmentActivity and a Kotlin one-argument function. Creating one from C# constructs the
 * Java object through JNI and attaches the new handle to this peer; the internal constructor
 * instead wraps a handle that already exists. The KeyboardLifecycleEventObserver property reads
 * and replaces a LifecycleEventObserver held by the Java object, and each access is a nonvirtual
 * call into Java. The nested WhenMappings type exposes only its Java class and a wrapping
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='KeyboardEventListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardEventListener", DoNotGenerateAcw=true)]
	public sealed class KeyboardEventListener : global::Java.Lang.Object, global::AndroidX.Lifecycle.ILifecycleObserver {

		/// <summary>
		/// JNI class handle for KeyboardEventListener, taken from the shared member table below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table of JNI member lookups for this class; the public constructor and the property both
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardEventListener", typeof (KeyboardEventListener));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java KeyboardEventListener already exists and only needs a managed wrapper;
		/// transfer decides whether this peer takes ownership of the reference.
		/// </summary>
		internal KeyboardEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroidx/fragment/app/FragmentActivity;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe KeyboardEventListener (global::AndroidX.Fragment.App.FragmentActivity activity, global::Kotlin.Jvm.Functions.IFunction1 callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null activity or callback is passed to the Java constructor as a null
				// reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// StartCreateInstance creates the Java object through the constructor with this
				// signature; SetHandle attaches it before FinishCreateInstance runs, so that step
				// sees a peer that already has its handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lkotlin/jvm/functions/Function1;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/FragmentActivity;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the JNI calls have finished, so
				// their Java handles stay valid while Java uses them.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (callback);
			}
		}

		public unsafe global::AndroidX.Lifecycle.ILifecycleEventObserver KeyboardLifecycleEventObserver {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='KeyboardEventListener']/method[@name='getKeyboardLifecycleEventObserver' and count(parameter)=0]"
			[Register ("getKeyboardLifecycleEventObserver", "()Landroidx/lifecycle/LifecycleEventObserver;", "")]
			get {
				const string __id = "getKeyboardLifecycleEventObserver.()Landroidx/lifecycle/LifecycleEventObserver;";
				// Nonvirtual call, so the getter defined on this exact Java class runs; the
				// returned local reference is handed to the managed wrapper, which takes ownership
				// of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleEventObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='KeyboardEventListener']/method[@name='setKeyboardLifecycleEventObserver' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleEventObserver']]"
			[Register ("setKeyboardLifecycleEventObserver", "(Landroidx/lifecycle/LifecycleEventObserver;)V", "")]
			set {
				const string __id = "setKeyboardLifecycleEventObserver.(Landroidx/lifecycle/LifecycleEventObserver;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference to the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Managed view of the nested Java class KeyboardEventListener$WhenMappings, with its own
		/// member table and class handle.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardEventListener$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardEventListener$WhenMappings", typeof (WhenMappings));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java WhenMappings handle; with no public constructor, instances
			/// only come from handles that already exist on the Java side.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
