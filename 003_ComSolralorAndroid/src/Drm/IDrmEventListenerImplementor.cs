/*
 * Turns calls on a Java DRM event listener into .NET events. The constructor creates the matching
 * Java peer object and stores the sender. Each callback reads its handler field and, if one is
 * set, invokes it with that sender. OnLicenseLoadError wraps its three arguments in
 * LicenseLoadErrorEventArgs. __IsEmpty reports whether all three handler fields are null.
 */
using Android.Runtime;
using System;

namespace Com.Solralor.Android.Drm {

	[global::Android.Runtime.RegisterAttribute ("mono/com/solralor/android/drm/DrmEventListenerImplementor")]
	internal sealed class IDrmEventListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Drm.IDrmEventListener {
		object sender;
		public EventHandler? OnLicenseKeysChangedHandler;
		public EventHandler? OnLicenseKeysLoadedHandler;
		public EventHandler<Com.Solralor.Android.Drm.LicenseLoadErrorEventArgs>? OnLicenseLoadErrorHandler;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Unused, but useful to be available from the caller.")]
		public unsafe IDrmEventListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached, no new Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the parameterless Java constructor that the next calls
			// invoke.
			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender!;
		}

		public void OnLicenseKeysChanged ()
		{
			// Reading the field into a local first means a handler cleared between the null check
			// and the call cannot cause a NullReferenceException.
			EventHandler? handler = OnLicenseKeysChangedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnLicenseKeysLoaded ()
		{
			EventHandler? handler = OnLicenseKeysLoadedHandler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		public void OnLicenseLoadError (int p0, int p1, global::Com.Solralor.Android.Player.Exceptions.DownloadException? p2)
		{
			EventHandler<Com.Solralor.Android.Drm.LicenseLoadErrorEventArgs>? handler = OnLicenseLoadErrorHandler;
			if (handler != null)
				handler (this.sender, new Com.Solralor.Android.Drm.LicenseLoadErrorEventArgs (p0, p1, p2!));
		}

		internal static bool __IsEmpty (IDrmEventListenerImplementor value)
		{
			return value.OnLicenseKeysChangedHandler == null && value.OnLicenseKeysLoadedHandler == null && value.OnLicenseLoadErrorHandler == null;
		}
	}
}
