/*
 * Binds the Java presenter class so C# can create it around a player wrapper and a scheduler
 * provider, then drive it through the lifecycle and Source members. Each member resolves its Java
 * method from one shared cache by a name-and-signature string, hands over its arguments as JNI
 * values, and turns any returned reference into a managed peer. The partial interface at the end
 * adds only the Register binding for the player-wrapper Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper
{
	/// <summary>
	/// JavaTypeParameters records the Java bound T extends PlayerWrapper; C# sees the class as
	/// non-generic, so the typed value comes back as Java.Lang.Object.
	/// </summary>
	[Register ("com/fenviren/dioptra/wrapper/WrapperPresenter", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T extends com.fenviren.dioptra.wrapper.PlayerWrapper" })]
	public sealed class WrapperPresenter : Java.Lang.Object, Com.Fenviren.Dioptra.Core.IVideoPlayback, Com.Fenviren.Dioptra.Core.ILifecycle
	{
		// Shared cache of the Java class and its resolved method IDs, keyed by the __id strings
		// used below.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/WrapperPresenter", typeof (WrapperPresenter));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Peer for a Java reference that already exists; no Java constructor runs for it.
		internal WrapperPresenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;Lcom/fenviren/dioptra/core/SchedulerProvider;)V", "")]
		public unsafe WrapperPresenter (Java.Lang.Object playerWrapper, Com.Fenviren.Dioptra.Core.ISchedulerProvider schedulerProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;Lcom/fenviren/dioptra/core/SchedulerProvider;)V";
			// Skips creation when the peer already holds a handle, so one peer never gets a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;
			// The local reference made here is freed in finally; a null playerWrapper gives a zero
			// handle, which Java receives as null.
			IntPtr native_playerWrapper = JNIEnv.ToLocalJniHandle (playerWrapper);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_playerWrapper);
				__a [1] = new JniArgumentValue ((schedulerProvider == null) ? IntPtr.Zero : ((Java.Lang.Object) schedulerProvider).Handle);
				// The new object is produced, then bound with TransferLocalRef so the peer owns it
				// as its handle, then construction is finished; this order leaves the peer bound
				// before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_playerWrapper);
				GC.KeepAlive (playerWrapper);
				GC.KeepAlive (schedulerProvider);
			}
		}

		public Java.Lang.Object PlayerWrapper {
			[Register ("getPlayerWrapper", "()Lcom/fenviren/dioptra/wrapper/PlayerWrapper;", "")]
			get {
				const string __id = "getPlayerWrapper.()Lcom/fenviren/dioptra/wrapper/PlayerWrapper;";
				// A nonvirtual call, so the Java class's own getter runs whatever a subclass
				// overrides.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Com.Fenviren.Dioptra.Core.Source Source {
			[Register ("getSource", "()Lcom/fenviren/dioptra/core/Source;", "")]
			get {
				const string __id = "getSource.()Lcom/fenviren/dioptra/core/Source;";
				// Virtual dispatch on the Java side; the returned local reference is released once
				// the managed peer is obtained.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Core.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setSource", "(Lcom/fenviren/dioptra/core/Source;)V", "")]
			set {
				const string __id = "setSource.(Lcom/fenviren/dioptra/core/Source;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// A null Source becomes Java null; otherwise the existing handle is lent for
					// the call only.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// The six lifecycle calls each make one virtual void call with no arguments, and nothing
		// here checks their order.
		[Register ("onCreate", "()V", "")]
		public void OnCreate ()
		{
			const string __id = "onCreate.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onDestroy", "()V", "")]
		public void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onPause", "()V", "")]
		public void OnPause ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onResume", "()V", "")]
		public void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onStart", "()V", "")]
		public void OnStart ()
		{
			const string __id = "onStart.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onStop", "()V", "")]
		public void OnStop ()
		{
			const string __id = "onStop.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}

	[Register ("com/fenviren/dioptra/wrapper/PlayerWrapper", "", "Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker")]
	public partial interface IPlayerWrapper : Com.Fenviren.Dioptra.Core.ILifecycle, IJavaObject, IJavaPeerable
	{
		// The members stand once, in PlayerWrapper.2.cs beside IPlayerWrapperInvoker.
	}
}
