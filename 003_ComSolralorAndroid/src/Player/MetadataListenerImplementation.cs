/*
 * Turns Java calls of onMetadata into a C# event. The implementor creates its own Java peer of the
 * class mono/com/solralor/android/player/MetadataListenerImplementor. When Java calls onMetadata,
 * it wraps the list of metadata entries in MetadataEventArgs and invokes Handler with the sender
 * given at construction. __IsEmpty reports whether Handler has no subscribers.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	#region public class MetadataEventArgs : System.EventArgs
	/// <summary>
	/// Defines listener event arguments.
	/// </summary>
	public class MetadataEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Nullable because OnMetadata forwards a nullable list. When the list is null, P0 returns
		/// null even though its type is not marked nullable.
		/// </summary>
		global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0;

		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public MetadataEventArgs (
			global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0
		)
		{
			// Stores the list object itself; the constructor does not copy it.
			this.p0 = p0;
		}

		/// <summary>Gets the p0 </summary>
		public global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry> P0 {get { return (global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>)this.p0!; }}
	}
	#endregion

	#region internal sealed class IMetadataListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMetadataListener
	/// <summary>
	/// Defines <c>IMetadataListenerImplementor </c>class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solralor/android/player/MetadataListenerImplementor")]
	internal sealed class IMetadataListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMetadataListener
	{
		/// <summary>
		/// The sender passed to Handler. It stays null if the constructor returns before setting
		/// it.
		/// </summary>
		object? sender;
		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public unsafe IMetadataListenerImplementor (object? sender)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java handle, the constructor returns here.
			// No new Java object is created and sender is not stored.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Creates the Java peer through the no-argument constructor "()V". This object takes
			// ownership of the new local reference, and FinishCreateInstance completes the
			// creation.
			global::Java.Interop.JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Defines event handler.
		/// </summary>
		public global::System.EventHandler<global::Com.Solralor.Android.Player.MetadataEventArgs>? Handler;

		public void OnMetadata (global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Metadata.Metadata.IEntry>? p0)
		{
			// Reads Handler once into a local, so a handler removed between the check and the call
			// is never invoked through a null reference.
			global::System.EventHandler<global::Com.Solralor.Android.Player.MetadataEventArgs>? handler = Handler;
			if (handler != null)
				handler (this.sender, new global::Com.Solralor.Android.Player.MetadataEventArgs (p0));
		}

		/// <summary>
		/// True when Handler has no subscribers.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Solralor.Android.Player.IMetadataListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	#endregion
}
