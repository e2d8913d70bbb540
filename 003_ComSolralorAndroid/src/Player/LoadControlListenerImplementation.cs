/*
 * Turns Java calls of onLoadingChanged into a C# event. The implementor creates its own Java peer
 * of the class mono/com/solralor/android/player/LoadControlListenerImplementor, so it can be
 * handed to Java as a LoadControlListener. When Java calls onLoadingChanged, the implementor packs
 * the six values into LoadControlEventArgs and invokes Handler with the sender given to its
 * constructor. __IsEmpty reports whether any handler is still attached.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	#region public class LoadControlEventArgs : System.EventArgs
	/// <summary>
	/// Defines listener event arguments.
	/// </summary>
	public class LoadControlEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// The fields are nullable, but the only constructor sets all six, so the casts in the
		/// properties never see null.
		/// </summary>
		bool? p0;
		long? p1;
		long? p2;
		long? p3;
		bool? p4;
		float? p5;

		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public LoadControlEventArgs (
			bool p0,
			long p1,
			long p2,
			long p3,
			bool p4,
			float p5
		)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
		}

		/// <summary>Gets the p0 </summary>
		public bool P0 {get { return (bool)this.p0!; }}

		/// <summary>Gets the p1 </summary>
		public long P1 {get { return (long)this.p1!; }}

		/// <summary>Gets the p2 </summary>
		public long P2 {get { return (long)this.p2!; }}

		/// <summary>Gets the p3 </summary>
		public long P3 {get { return (long)this.p3!; }}

		/// <summary>Gets the p4 </summary>
		public bool P4 {get { return (bool)this.p4!; }}

		/// <summary>Gets the p5 </summary>
		public float P5 {get { return (float)this.p5!; }}
	}
	#endregion

	#region internal sealed class ILoadControlListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ILoadControlListener
	/// <summary>
	/// Defines <c>ILoadControlListenerImplementor </c>class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solralor/android/player/LoadControlListenerImplementor")]
	internal sealed class ILoadControlListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ILoadControlListener
	{
		/// <summary>
		/// The object passed as sender to every Handler call. It stays null if construction returns
		/// early.
		/// </summary>
		object? sender;
		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public unsafe ILoadControlListenerImplementor (object? sender)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java handle, construction stops here.
			// No second Java object is made, and sender stays null.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Creates the Java peer through its no-argument constructor "()V". The object takes
			// ownership of the local reference, and FinishCreateInstance then completes the
			// creation.
			global::Java.Interop.JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Defines event handler.
		/// </summary>
		public global::System.EventHandler<global::Com.Solralor.Android.Player.LoadControlEventArgs>? Handler;

		public void OnLoadingChanged (bool p0, long p1, long p2, long p3, bool p4, float p5)
		{
			// Copies the delegate into a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			global::System.EventHandler<global::Com.Solralor.Android.Player.LoadControlEventArgs>? handler = Handler;
			if (handler != null)
				handler (this.sender, new global::Com.Solralor.Android.Player.LoadControlEventArgs (p0, p1, p2, p3, p4, p5));
		}

		/// <summary>
		/// Returns true when Handler has no subscribers.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Solralor.Android.Player.ILoadControlListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	#endregion
}
