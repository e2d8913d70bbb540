/*
 * Lets Java code report a search-result click to .NET subscribers. Java holds this object as its
 * SearchAiringAdapterClickListener. Each onSearchAiringClick call is turned into a raise of the
 * Handler event, with the sender stored at construction and event args that wrap the clicked
 * airing.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces;

public class SearchAiringAdapterClickEventArgs : EventArgs {

	/// <summary>
	/// The clicked result as received. It may be null, and it is exposed unchanged through Airing.
	/// </summary>
	global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? airing;

	public SearchAiringAdapterClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? airing)
	{
		this.airing = airing;
	}

	public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? Airing {
		get { return this.airing; }
	}
}

[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/search/interfaces/SearchAiringAdapterClickListenerImplementor")]
internal sealed class ISearchAiringAdapterClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListener {
	object sender;

	/// <summary>
	/// If the peer already has a Java handle, the constructor returns at once, so sender is never
	/// assigned and stays null.
	/// </summary>
	public unsafe ISearchAiringAdapterClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		// Creates the Java counterpart through its no-argument constructor. SetHandle takes
		// ownership of the returned local reference before FinishCreateInstance runs the
		// constructor.
		var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.SearchAiringAdapterClickEventArgs>? Handler;

	public void OnSearchAiringClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.AiringSearchResult? airing)
	{
		// Copying the delegate to a local first means a handler removed between the null check and
		// the call cannot cause a null invocation.
		var __h = Handler;
		if (__h != null)
			__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.SearchAiringAdapterClickEventArgs (airing));
	}

	/// <summary>
	/// True when no subscribers remain, since Handler becomes null once the last one is removed.
	/// </summary>
	internal static bool __IsEmpty (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.Interfaces.ISearchAiringAdapterClickListenerImplementor value)
	{
		return value.Handler == null;
	}
}
