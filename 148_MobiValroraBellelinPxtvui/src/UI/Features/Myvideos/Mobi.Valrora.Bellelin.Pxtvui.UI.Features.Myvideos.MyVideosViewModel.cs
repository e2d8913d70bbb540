/*
 * Binds an abstract Java view model to managed code in two directions. Managed subclasses of
 * MyVideosViewModel get their own Java object and receive onHiddenChanged calls from Java through
 * a static, lazily built delegate. MyVideosViewModelInvoker stands in when a Java instance must be
 * presented as this abstract type, and sends OnHiddenChanged back to Java. ShouldShowDownloads
 * reads and writes the Java getter and setter directly. Both classes map the same Java class name,
 * each through its own _members table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", DoNotGenerateAcw=true)]
	public abstract partial class MyVideosViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {

		/// <summary>
		/// Handle of the Java view model class, hiding the BaseViewModel one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for subclasses and the invoker. It attaches an existing Java object
		/// instead of creating one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		protected MyVideosViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes this.GetType(), so the Java object is created for the concrete managed subclass,
		/// not for the abstract base.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MyVideosViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the peer exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the JNI callback delegate once it has been created, so later registrations reuse
		/// the same instance.
		/// </summary>
		static Delegate? cb_onHiddenChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. Warning 0169
		/// is silenced because nothing in the code calls this by name; the Register attribute names
		/// it.
		/// </summary>
		static Delegate GetOnHiddenChanged_ZHandler ()
		{
			if (cb_onHiddenChanged_Z == null)
				cb_onHiddenChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnHiddenChanged_Z);
			return cb_onHiddenChanged_Z;
		}

		/// <summary>
		/// Entry point for Java calls. The handle is borrowed (DoNotTransfer) because the JNI call
		/// frame owns it, and the call then dispatches virtually to the managed override.
		/// </summary>
		static void n_OnHiddenChanged_Z (IntPtr jnienv, IntPtr native__this, bool hidden)
		{
			var __this = global::Java.Lang.Object.GetObject<MyVideosViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHiddenChanged (hidden);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses must implement this method. Java calls reach it through the handler
		/// named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public abstract void OnHiddenChanged (bool hidden);

		/// <summary>
		/// Both accessors call the Java methods non-virtually, so they always run this class's Java
		/// getter and setter even if a Java subclass overrides them.
		/// </summary>
		public unsafe bool ShouldShowDownloads {
			[global::Android.Runtime.Register ("getShouldShowDownloads", "()Z", "")]
			get {
				const string __id = "getShouldShowDownloads.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setShouldShowDownloads", "(Z)V", "")]
			set {
				const string __id = "setShouldShowDownloads.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool travels as a JNI boolean in the single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The same Java class name as the invoker's table, but bound to MyVideosViewModel as the
		/// managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", typeof (MyVideosViewModel));
	}

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", DoNotGenerateAcw=true)]
	internal partial class MyVideosViewModelInvoker : MyVideosViewModel {
		/// <summary>
		/// Lets a Java instance be presented as the abstract MyVideosViewModel. Ownership of the
		/// handle follows transfer.
		/// </summary>
		public MyVideosViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own member table, so calls resolve with MyVideosViewModelInvoker
		/// as the managed type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java onHiddenChanged virtually, so the Java object's actual implementation runs
		/// instead of a managed one.
		/// </summary>
		[global::Android.Runtime.Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public override unsafe void OnHiddenChanged (bool hidden)
		{
			const string __id = "onHiddenChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hidden);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the invoker type to the same Java class that the abstract peer uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/MyVideosViewModel", typeof (MyVideosViewModelInvoker));
	}
}

#pragma warning restore 1591
