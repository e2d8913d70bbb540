/*
 * Forwards Java redirect callbacks to a managed event: the object is a Java peer created through
 * the no-argument constructor, and each OnRedirect call packs its four arguments into
 * HttpEventArgs and raises Handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Network {
	/// <summary>
	/// <para>IHttpListener events</para>
	/// </summary>
	/// <java-name>
	/// com/solralor/android/network/HttpListener
	/// </java-name>
	[global::Android.Runtime.Register ("mono/com/solralor/android/network/HttpListenerImplementor")]
	internal sealed class IHttpListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Network.IHttpListener {
		object sender;

		public IHttpListenerImplementor (object sender) :
			base ((global::System.IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means the Java side already created this peer, so creating another
			// Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			} finally {
			}
		}

		public void OnRedirect ([global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest","DataTypeOther","DataTypeSegment","DataTypeDrmProvision","DataTypeDrmLicense","DataTypeDashCallback","DataTypeDatagram","DataTypeThumbnail"})] int p0, int p1, global::Java.Net.URL? p2, global::Java.Net.URL? p3)
		{
			// Handler is copied to a local first, so a handler removed on another thread between
			// the check and the call cannot cause a null invocation.
			EventHandler<global::Com.Solralor.Android.Network.HttpEventArgs>? h = Handler;
			if (h != null)
				h (sender, new global::Com.Solralor.Android.Network.HttpEventArgs (p0, p1, p2, p3));
		}
		public global::System.EventHandler<global::Com.Solralor.Android.Network.HttpEventArgs>? Handler;
		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IHttpListenerImplementor value)
		{
			return value.Handler is null;
		}
	}
}
