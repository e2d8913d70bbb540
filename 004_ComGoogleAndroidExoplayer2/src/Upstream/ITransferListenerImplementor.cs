#pragma warning disable CS1591
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// event args for com.google.android.exoplayer2.upstream.TransferListener.onBytesTransferred
	public partial class BytesTransferredEventArgs : global::System.EventArgs {

		public BytesTransferredEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0;
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? P0 {
			get { return p0; }
		}

		global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1;
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}
	}

	// event args for com.google.android.exoplayer2.upstream.TransferListener.onTransferEnd
	public partial class TransferEndEventArgs : global::System.EventArgs {

		public TransferEndEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0;
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? P0 {
			get { return p0; }
		}

		global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1;
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}
	}

	// event args for com.google.android.exoplayer2.upstream.TransferListener.onTransferInitializing
	public partial class TransferInitializingEventArgs : global::System.EventArgs {

		public TransferInitializingEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0;
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? P0 {
			get { return p0; }
		}

		global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1;
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}
	}

	// event args for com.google.android.exoplayer2.upstream.TransferListener.onTransferStart
	public partial class TransferStartEventArgs : global::System.EventArgs {

		public TransferStartEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0;
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? P0 {
			get { return p0; }
		}

		global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1;
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Java-side adapter behind the transfer events of PriorityDataSource: each TransferListener
	/// callback raises its handler with the stored sender and the Java arguments unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/upstream/TransferListenerImplementor")]
	internal sealed partial class ITransferListenerImplementor : global::Java.Lang.Object, ITransferListener {

		object sender;

		public ITransferListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (
					JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<BytesTransferredEventArgs>? OnBytesTransferredHandler;
#pragma warning restore 0649

		public void OnBytesTransferred (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2, int p3)
		{
			var __h = OnBytesTransferredHandler;
			if (__h != null)
				__h (sender, new BytesTransferredEventArgs (p0, p1, p2, p3));
		}
#pragma warning disable 0649
		public EventHandler<TransferEndEventArgs>? OnTransferEndHandler;
#pragma warning restore 0649

		public void OnTransferEnd (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			var __h = OnTransferEndHandler;
			if (__h != null)
				__h (sender, new TransferEndEventArgs (p0, p1, p2));
		}
#pragma warning disable 0649
		public EventHandler<TransferInitializingEventArgs>? OnTransferInitializingHandler;
#pragma warning restore 0649

		public void OnTransferInitializing (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			var __h = OnTransferInitializingHandler;
			if (__h != null)
				__h (sender, new TransferInitializingEventArgs (p0, p1, p2));
		}
#pragma warning disable 0649
		public EventHandler<TransferStartEventArgs>? OnTransferStartHandler;
#pragma warning restore 0649

		public void OnTransferStart (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? p1, bool p2)
		{
			var __h = OnTransferStartHandler;
			if (__h != null)
				__h (sender, new TransferStartEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (ITransferListenerImplementor value)
		{
			return value.OnBytesTransferredHandler == null && value.OnTransferEndHandler == null && value.OnTransferInitializingHandler == null && value.OnTransferStartHandler == null;
		}
	}
}
#pragma warning restore CS1591
