/*
 * Bridges a Java listener callback to a .NET event: the constructor creates the Java peer through
 * its no-argument constructor, and each OnEvent call wraps the received event in
 * RewindEventEventArgs and raises Handler with the stored sender.
 */
namespace Com.Syrelor.Velrevia.Analytics;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.analytics']/interface[@name='VelreViaEventListener']"
[Android.Runtime.Register ("mono/com/syrelor/velrevia/analytics/VelreViaEventListenerImplementor")]
internal sealed class IVelreViaEventListenerImplementor : Java.Lang.Object, global::Com.Syrelor.Velrevia.Analytics.IVelreViaEventListener {
	object sender;

	public IVelreViaEventListenerImplementor (object sender)
		: base (System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A non-zero handle means the peer already exists, so no Java instance is created and the
		// early return leaves sender unset.
		if (((global::Java.Lang.Object) this).Handle != System.IntPtr.Zero)
			return;
		var __h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__h.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		this.sender = sender;
	}

	public void OnEvent (Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent? e)
	{
		// Reading Handler into a local first means a handler removed between the null check and
		// the call cannot cause a null invocation.
		System.EventHandler<global::Com.Syrelor.Velrevia.Analytics.RewindEventEventArgs>? __h = Handler;
		if (__h != null)
			__h (sender, new global::Com.Syrelor.Velrevia.Analytics.RewindEventEventArgs (e));
	}

	public System.EventHandler<Com.Syrelor.Velrevia.Analytics.RewindEventEventArgs> Handler;

	internal static bool __IsEmpty (IVelreViaEventListenerImplementor value)
	{
		// True when no delegate is attached to Handler.
		return value.Handler == null;
	}
}
