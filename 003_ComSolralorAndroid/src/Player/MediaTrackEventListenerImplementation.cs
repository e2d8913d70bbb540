/*
 * Turns the two callbacks of MediaTrackEventListener into C# event handlers. The implementor
 * creates its own Java peer of the class
 * mono/com/solralor/android/player/MediaTrackEventListenerImplementor. When Java reports a crypto
 * error or a decoder initialization error, the implementor wraps the exception in
 * CryptoErrorEventArgs or DecoderInitializationErrorEventArgs. It then invokes the matching
 * handler field with the sender stored at construction. __IsEmpty is true only when both handler
 * fields are null.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player
{
	#region public class CryptoErrorEventArgs : System.EventArgs
	/// <summary>
	/// Defines listener event arguments.
	/// </summary>
	public class CryptoErrorEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the exception passed to OnCryptoError. The P0 property returns it unchanged.
		/// </summary>
		global::Android.Media.MediaCodec.CryptoException? p0;

		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public CryptoErrorEventArgs (
			global::Android.Media.MediaCodec.CryptoException p0
		)
		{
			this.p0 = p0;
		}

		/// <summary>Gets the p0 </summary>
		public global::Android.Media.MediaCodec.CryptoException P0 {get { return (global::Android.Media.MediaCodec.CryptoException)this.p0!; }}
	}
	#endregion

	#region public class DecoderInitializationErrorEventArgs : System.EventArgs
	/// <summary>
	/// Defines listener event arguments.
	/// </summary>
	public class DecoderInitializationErrorEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the decoder initialization exception from OnDecoderInitializationError. The P0
		/// property returns it unchanged.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException? p0;

		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public DecoderInitializationErrorEventArgs (
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0
		)
		{
			this.p0 = p0;
		}

		/// <summary>Gets the p0 </summary>
		public global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException P0 {get { return (global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException)this.p0!; }}
	}
	#endregion

	#region internal sealed class IMediaTrackEventListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMediaTrackEventListener
	/// <summary>
	/// Defines <c>IMediaTrackEventListenerImplementor </c>class.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solralor/android/player/MediaTrackEventListenerImplementor")]
	internal sealed class IMediaTrackEventListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IMediaTrackEventListener
	{
		/// <summary>
		/// The sender passed to both handlers. It is left null if the constructor returns early.
		/// </summary>
		object? sender;
		/// <summary>
		/// Defines the instance constructor.
		/// </summary>
		public unsafe IMediaTrackEventListenerImplementor (object? sender)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the base constructor already bound a Java object.
			// Construction then ends without creating another one or storing sender.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Builds the Java peer with its no-argument constructor. SetHandle with
			// TransferLocalRef makes this object the owner of the new reference before
			// FinishCreateInstance runs.
			global::Java.Interop.JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}


		/// <summary>
		/// Defines event handler.
		/// </summary>
		public global::System.EventHandler<global::Com.Solralor.Android.Player.CryptoErrorEventArgs>? OnCryptoErrorHandler;


		public void OnCryptoError (global::Android.Media.MediaCodec.CryptoException p0)
		{
			// Copies the handler into a local before checking it, so it cannot become null between
			// the check and the call.
			global::System.EventHandler<global::Com.Solralor.Android.Player.CryptoErrorEventArgs>? handler = OnCryptoErrorHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Solralor.Android.Player.CryptoErrorEventArgs (p0));
		}

		/// <summary>
		/// Defines event handler.
		/// </summary>
		public global::System.EventHandler<global::Com.Solralor.Android.Player.DecoderInitializationErrorEventArgs>? OnDecoderInitializationErrorHandler;


		public void OnDecoderInitializationError (global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0)
		{
			// Same local-copy pattern as the crypto-error path. Each callback raises only its own
			// handler field.
			global::System.EventHandler<global::Com.Solralor.Android.Player.DecoderInitializationErrorEventArgs>? handler = OnDecoderInitializationErrorHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Solralor.Android.Player.DecoderInitializationErrorEventArgs (p0));
		}

		/// <summary>
		/// The two handler fields are checked separately, so the result is false while either one
		/// still has a subscriber.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Solralor.Android.Player.IMediaTrackEventListenerImplementor value)
		{
			return value.OnCryptoErrorHandler == null && value.OnDecoderInitializationErrorHandler == null;
		}
	}
	#endregion
}
