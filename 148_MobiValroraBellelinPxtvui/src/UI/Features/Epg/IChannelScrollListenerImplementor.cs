/*
 * Lets managed code act as a Java ChannelScrollListener through delegates: each interface call
 * from Java runs the matching handler field, and event-style handlers receive the sender given at
 * construction.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;

/// <summary>
/// Carries the channel string and two ints of a setScrollPositionForChannel call unchanged to the
/// event handler.
/// </summary>
public class SetScrollPositionForChannelEventArgs(string? p0, int p1, int p2) : EventArgs
{
	string? p0 = p0;

	public string? P0 {
		get { return p0; }
	}

	int p1 = p1;

	public int P1 {
		get { return p1; }
	}

	int p2 = p2;

	public int P2 {
		get { return p2; }
	}
}

[Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelScrollListenerImplementor")]
internal sealed class IChannelScrollListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener
{

	object sender;
	public ChannelScrollGetScrollPositionForChannelHandler? GetScrollPositionForChannelHandler;

	public EventHandler? ResetScrollPositionsHandler;

	public EventHandler<SetScrollPositionForChannelEventArgs>? SetScrollPositionForChannelHandler;

	public unsafe IChannelScrollListenerImplementor (object sender) : base (
		     IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the Java side already created this object, the method returns here, before sender is
		// stored.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creates a Java instance of this type's registered class with its no-argument
		// constructor, then takes over the reference.
		JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

		this.sender = sender;
	}

	public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelScrollParameters? GetScrollPositionForChannel (string? p0)
	{
		ChannelScrollGetScrollPositionForChannelHandler? __h = GetScrollPositionForChannelHandler;
		// With no handler set, the result is null.
		return __h is null ? null : __h (p0);
	}

	public void ResetScrollPositions ()
	{
		EventHandler? __h = ResetScrollPositionsHandler;
		// The handler is read once into a local; with none set, the call does nothing.
		if (__h != null)
			__h (sender, new EventArgs ());
	}

	public void SetScrollPositionForChannel (string? p0, int p1, int p2)
	{
		EventHandler<SetScrollPositionForChannelEventArgs>? __h = SetScrollPositionForChannelHandler;
		if (__h != null)
			__h (sender, new SetScrollPositionForChannelEventArgs (p0, p1, p2));
	}

	/// <summary>
	/// True only when all three handler fields are null.
	/// </summary>
	internal static bool __IsEmpty (IChannelScrollListenerImplementor value)
	{
		return value.GetScrollPositionForChannelHandler is null &&
				value.ResetScrollPositionsHandler is null &&
				value.SetScrollPositionForChannelHandler is null;
	}
}
