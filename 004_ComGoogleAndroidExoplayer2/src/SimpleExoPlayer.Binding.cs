using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2;

/// <summary>
/// The bound part of SimpleExoPlayer that the analytics events in SimpleExoPlayer.cs call
/// (addAnalyticsListener / removeAnalyticsListener and the implementor factory). A partial class
/// cannot span assemblies, so it stands here beside those events.
/// </summary>
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']"
[global::Android.Runtime.Register ("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw=true)]
public partial class SimpleExoPlayer : global::Java.Lang.Object {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/SimpleExoPlayer", typeof (SimpleExoPlayer));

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

	protected SimpleExoPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='addAnalyticsListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.analytics.AnalyticsListener']]"
	[Register ("addAnalyticsListener", "(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V", "")]
	public unsafe void AddAnalyticsListener (global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener? listener)
	{
		const string __id = "addAnalyticsListener.(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='SimpleExoPlayer']/method[@name='removeAnalyticsListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.analytics.AnalyticsListener']]"
	[Register ("removeAnalyticsListener", "(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V", "")]
	public unsafe void RemoveAnalyticsListener (global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener? listener)
	{
		const string __id = "removeAnalyticsListener.(Lcom/google/android/exoplayer2/analytics/AnalyticsListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (listener);
		}
	}

	global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor __CreateIAnalyticsListenerImplementor ()
	{
		return new global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor (this);
	}
}
