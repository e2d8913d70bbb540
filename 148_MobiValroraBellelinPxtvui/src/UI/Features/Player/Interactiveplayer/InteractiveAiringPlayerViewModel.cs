/*
 * Exposes a Java abstract view model to C# as the managed type InteractiveAiringPlayerViewModel,
 * whose one abstract member is AiringLiveData. Java reaches a C# override of that member through a
 * JNI callback. GetGetAiringLiveDataHandler hands the runtime a cached delegate. That delegate,
 * n_GetAiringLiveData, finds the managed object behind the Java `this` and returns its LiveData as
 * a JNI handle. The static _members table is keyed to the Java class name and drives the peer-type
 * properties and the parameterless constructor. That constructor creates a Java instance only when
 * no handle has been bound yet.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class InteractiveAiringPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {
		/// <summary>
		/// Holds the marshalling delegate for getAiringLiveData once built, so repeated handler
		/// lookups reuse one delegate instead of wrapping n_GetAiringLiveData again.
		/// </summary>
		static Delegate? cb_getAiringLiveData;
#pragma warning disable 0169
		static Delegate GetGetAiringLiveDataHandler ()
		{
			// The delegate is built on the first request only, and later calls return the stored
			// instance.
			if (cb_getAiringLiveData == null)
				cb_getAiringLiveData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAiringLiveData);
			return cb_getAiringLiveData;
		}

		static IntPtr n_GetAiringLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, so looking up the
			// managed object does not release the Java reference.
			var __this = global::Java.Lang.Object.GetObject<InteractiveAiringPlayerViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property value is handed back as a new local JNI reference, which the Java
			// caller receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AiringLiveData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getAiringLiveData' and count(parameter)=0]"
		[Register ("getAiringLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAiringLiveDataHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData AiringLiveData {
			get;
		}

		/// <summary>
		/// All peer metadata for this type comes from this table, including the class handle
		/// returned by class_ref and ThresholdClass and the method lookups used by the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerViewModel", typeof (InteractiveAiringPlayerViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; `transfer`
		/// tells the base class whether it takes over the reference.
		/// </summary>
		protected InteractiveAiringPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/constructor[@name='InteractiveAiringPlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InteractiveAiringPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the object is being created on behalf of an
			// existing Java instance; in that case making another Java object would bind the
			// wrapper to the wrong instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// "()V" selects the parameterless Java constructor, and GetType() lets the call
			// account for a managed subclass rather than this abstract type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The local reference from StartCreateInstance is handed to SetHandle, which takes it
			// over, so the managed object is bound before FinishCreateInstance completes
			// construction.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
