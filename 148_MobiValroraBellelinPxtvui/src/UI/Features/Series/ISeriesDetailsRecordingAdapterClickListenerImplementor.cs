/*
 * Forwards two Java listener callbacks to .NET event handler fields: each callback wraps the
 * recording in its own event-args type and raises the matching handler with the stored sender. The
 * constructor creates the Java peer instance, and __IsEmpty reports whether any handler is
 * attached.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series;

[global::Android.Runtime.Register("mono/mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListenerImplementor")]
internal sealed class ISeriesDetailsRecordingAdapterClickListenerImplementor : global::Java.Lang.Object, ISeriesDetailsRecordingAdapterClickListener
{
	object? sender;
	public EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingClickEventArgs>? OnRecordingClickHandler;

	public EventHandler<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingMoreOptionsClickEventArgs>? OnRecordingMoreOptionsClickHandler;
	public ISeriesDetailsRecordingAdapterClickListenerImplementor(object? sender)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle already exists, no new Java instance is created and sender is not stored.
		if (Handle != IntPtr.Zero)
			return;

		// JNI signature of a no-argument constructor returning void.
		const string __id = "()V";
		var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// TransferLocalRef hands ownership of the new local reference to this object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		this.sender = sender;
	}
	public void OnRecordingClick (Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		// Copying to a local keeps the null check and the call on the same delegate.
		var __h = OnRecordingClickHandler;
		if (__h != null)
			__h (sender, new Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingClickEventArgs (recording));
	}
	public void OnRecordingMoreOptionsClick (Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
	{
		var __h = OnRecordingMoreOptionsClickHandler;
		if (__h != null)
			__h (sender, new Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.RecordingMoreOptionsClickEventArgs (recording));
	}

	internal static bool __IsEmpty (ISeriesDetailsRecordingAdapterClickListenerImplementor value)
	{
		// True only when both handlers are null.
		return value.OnRecordingClickHandler == null && value.OnRecordingMoreOptionsClickHandler == null;
	}
}
