/*
 * Java-side listener object that turns each VelreViaEvent callback into a .NET event: OnEvent
 * wraps the event in RewindEventEventArgs and invokes Handler with the sender given at
 * construction.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/interface[@name='VelreViaEventListener']"
	[global::Android.Runtime.Register ("mono/com/fenviren/velrevia/analytics/VelreViaEventListenerImplementor")]
	internal sealed partial class IVelreViaEventListenerImplementor : global::Java.Lang.Object, IVelreViaEventListener {

		object sender;
		public EventHandler<RewindEventEventArgs> Handler;

		/// <summary>
		/// The manager's event remover passes this test in to decide whether the listener is still
		/// needed.
		/// </summary>
		internal static bool __IsEmpty (IVelreViaEventListenerImplementor value)
		{
			return value.Handler == null;
		}

		public IVelreViaEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/velrevia/analytics/VelreViaEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnEvent (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e)
		{
			// Copying to a local keeps a handler that is removed on another thread between the
			// check and the call from causing a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RewindEventEventArgs (e));
		}
	}
}
