using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing streaming listener behind the LoadCanceled, LoadCompleted, LoadError, LoadStarted and
/// UpstreamDiscarded events of PlayerController. Each callback raises its handler, if any, with the
/// callback arguments passed through unchanged.
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/StreamingEventListenerImplementor")]
internal sealed class IStreamingEventListenerImplementor : global::Java.Lang.Object, IStreamingEventListener {

	object sender;

	public EventHandler<LoadCanceledEventArgs>? OnLoadCanceledHandler;
	public EventHandler<LoadCompletedEventArgs>? OnLoadCompletedHandler;
	public EventHandler<LoadErrorEventArgs>? OnLoadErrorHandler;
	public EventHandler<LoadStartedEventArgs>? OnLoadStartedHandler;
	public EventHandler<UpstreamDiscardedEventArgs>? OnUpstreamDiscardedHandler;

	public unsafe IStreamingEventListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12)
	{
		var __h = this.OnLoadCanceledHandler;
		if (__h != null)
			__h (sender, new LoadCanceledEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12));
	}

	public void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12)
	{
		var __h = this.OnLoadCompletedHandler;
		if (__h != null)
			__h (sender, new LoadCompletedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12));
	}

	public void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12, global::Com.Solralor.Android.Player.Exceptions.DownloadException p13)
	{
		var __h = this.OnLoadErrorHandler;
		if (__h != null)
			__h (sender, new LoadErrorEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13));
	}

	public void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, int p7, int p8, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p9)
	{
		var __h = this.OnLoadStartedHandler;
		if (__h != null)
			__h (sender, new LoadStartedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9));
	}

	public void OnUpstreamDiscarded (int p0, long p1, long p2)
	{
		var __h = this.OnUpstreamDiscardedHandler;
		if (__h != null)
			__h (sender, new UpstreamDiscardedEventArgs (p0, p1, p2));
	}

	internal static bool __IsEmpty (IStreamingEventListenerImplementor value)
	{
		return value.OnLoadCanceledHandler == null && value.OnLoadCompletedHandler == null && value.OnLoadErrorHandler == null && value.OnLoadStartedHandler == null && value.OnUpstreamDiscardedHandler == null;
	}
}

public partial class LoadCanceledEventArgs : global::System.EventArgs {

	public LoadCanceledEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
		this.p4 = p4;
		this.p5 = p5;
		this.p6 = p6;
		this.p7 = p7;
		this.p8 = p8;
		this.p9 = p9;
		this.p10 = p10;
		this.p11 = p11;
		this.p12 = p12;
	}

	global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
	public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	int p2;
	public int P2 {
		get { return p2; }
	}

	int p3;
	public int P3 {
		get { return p3; }
	}

	global::Com.Google.Android.Exoplayer2.Format p4;
	public global::Com.Google.Android.Exoplayer2.Format P4 {
		get { return p4; }
	}

	long p5;
	public long P5 {
		get { return p5; }
	}

	long p6;
	public long P6 {
		get { return p6; }
	}

	long p7;
	public long P7 {
		get { return p7; }
	}

	long p8;
	public long P8 {
		get { return p8; }
	}

	long p9;
	public long P9 {
		get { return p9; }
	}

	int p10;
	public int P10 {
		get { return p10; }
	}

	int p11;
	public int P11 {
		get { return p11; }
	}

	System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12;
	public System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> P12 {
		get { return p12; }
	}
}

public partial class LoadCompletedEventArgs : global::System.EventArgs {

	public LoadCompletedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
		this.p4 = p4;
		this.p5 = p5;
		this.p6 = p6;
		this.p7 = p7;
		this.p8 = p8;
		this.p9 = p9;
		this.p10 = p10;
		this.p11 = p11;
		this.p12 = p12;
	}

	global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
	public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	int p2;
	public int P2 {
		get { return p2; }
	}

	int p3;
	public int P3 {
		get { return p3; }
	}

	global::Com.Google.Android.Exoplayer2.Format p4;
	public global::Com.Google.Android.Exoplayer2.Format P4 {
		get { return p4; }
	}

	long p5;
	public long P5 {
		get { return p5; }
	}

	long p6;
	public long P6 {
		get { return p6; }
	}

	long p7;
	public long P7 {
		get { return p7; }
	}

	long p8;
	public long P8 {
		get { return p8; }
	}

	long p9;
	public long P9 {
		get { return p9; }
	}

	int p10;
	public int P10 {
		get { return p10; }
	}

	int p11;
	public int P11 {
		get { return p11; }
	}

	System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12;
	public System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> P12 {
		get { return p12; }
	}
}

public partial class LoadErrorEventArgs : global::System.EventArgs {

	public LoadErrorEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, long p7, long p8, long p9, int p10, int p11, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12, global::Com.Solralor.Android.Player.Exceptions.DownloadException p13)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
		this.p4 = p4;
		this.p5 = p5;
		this.p6 = p6;
		this.p7 = p7;
		this.p8 = p8;
		this.p9 = p9;
		this.p10 = p10;
		this.p11 = p11;
		this.p12 = p12;
		this.p13 = p13;
	}

	global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
	public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	int p2;
	public int P2 {
		get { return p2; }
	}

	int p3;
	public int P3 {
		get { return p3; }
	}

	global::Com.Google.Android.Exoplayer2.Format p4;
	public global::Com.Google.Android.Exoplayer2.Format P4 {
		get { return p4; }
	}

	long p5;
	public long P5 {
		get { return p5; }
	}

	long p6;
	public long P6 {
		get { return p6; }
	}

	long p7;
	public long P7 {
		get { return p7; }
	}

	long p8;
	public long P8 {
		get { return p8; }
	}

	long p9;
	public long P9 {
		get { return p9; }
	}

	int p10;
	public int P10 {
		get { return p10; }
	}

	int p11;
	public int P11 {
		get { return p11; }
	}

	System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p12;
	public System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> P12 {
		get { return p12; }
	}

	global::Com.Solralor.Android.Player.Exceptions.DownloadException p13;
	public global::Com.Solralor.Android.Player.Exceptions.DownloadException P13 {
		get { return p13; }
	}
}

public partial class LoadStartedEventArgs : global::System.EventArgs {

	public LoadStartedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Format p4, long p5, long p6, int p7, int p8, System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p9)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
		this.p4 = p4;
		this.p5 = p5;
		this.p6 = p6;
		this.p7 = p7;
		this.p8 = p8;
		this.p9 = p9;
	}

	global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
	public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	int p2;
	public int P2 {
		get { return p2; }
	}

	int p3;
	public int P3 {
		get { return p3; }
	}

	global::Com.Google.Android.Exoplayer2.Format p4;
	public global::Com.Google.Android.Exoplayer2.Format P4 {
		get { return p4; }
	}

	long p5;
	public long P5 {
		get { return p5; }
	}

	long p6;
	public long P6 {
		get { return p6; }
	}

	int p7;
	public int P7 {
		get { return p7; }
	}

	int p8;
	public int P8 {
		get { return p8; }
	}

	System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> p9;
	public System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> P9 {
		get { return p9; }
	}
}

public partial class UpstreamDiscardedEventArgs : global::System.EventArgs {

	public UpstreamDiscardedEventArgs (int p0, long p1, long p2)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
	}

	int p0;
	public int P0 {
		get { return p0; }
	}

	long p1;
	public long P1 {
		get { return p1; }
	}

	long p2;
	public long P2 {
		get { return p2; }
	}
}
