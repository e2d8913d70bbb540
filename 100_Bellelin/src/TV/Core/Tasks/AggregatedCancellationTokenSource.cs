namespace Bellelin.TV.Core.Tasks
{
  using System;
  using System.Collections.Concurrent;
  using System.Threading;
  /// <summary> 
  /// Allows you to aggregate cancellation tokens. Using this decorator will let yourself postpone the addition of cancellation token to the cancellation token source.
  /// </summary>
  public class AggregatedCancellationTokenSource : CancellationTokenSource
  {
    /// <summary>
    /// Whether the source is cancelled as soon as any received token is cancelled, instead of waiting for all of them.
    /// </summary>
    protected virtual bool CancelOnFirstReceivedCancel { get; }

    /// <summary>
    /// List of received cancellation tokens.
    /// </summary>
    protected virtual ConcurrentBag<CancellationToken> CancellationTokensCollection { get; } = new ConcurrentBag<CancellationToken>();

    /// <summary>
    /// Registrations made on the received cancellation tokens.
    /// </summary>
    private readonly ConcurrentBag<CancellationTokenRegistration> cancellationRegistrations = new ConcurrentBag<CancellationTokenRegistration>();

    #region Constructors
    /// <summary>
    /// Inits <see cref="CancellationTokenSource"/>
    /// </summary>
    public AggregatedCancellationTokenSource(bool cancelOnFirstReceivedCancel) : base()
    {
      CancelOnFirstReceivedCancel = cancelOnFirstReceivedCancel;
    }

    /// <summary>
    /// Inits <see cref="CancellationTokenSource"/> and adds cancellation tokens to the source.
    /// </summary>
    public AggregatedCancellationTokenSource(bool cancelOnFirstReceivedCancel,
                                             params CancellationToken[] cancellationTokens) : this(cancelOnFirstReceivedCancel)
    {
      // An empty array adds nothing, leaving only manual cancellation.
      AddCancellationTokens(cancellationTokens);
    }

    /// <summary>
    /// Inits <see cref="CancellationTokenSource"/> with the given delay.
    /// </summary>
    public AggregatedCancellationTokenSource(int millisecondsDelay, bool cancelOnFirstReceivedCancel,
                                             params CancellationToken[] cancellationTokens) : base(millisecondsDelay)
    {
      CancelOnFirstReceivedCancel = cancelOnFirstReceivedCancel;
      AddCancellationTokens(cancellationTokens);
    }

    /// <summary>
    /// Inits <see cref="CancellationTokenSource"/> with the given delay.
    /// </summary>
    public AggregatedCancellationTokenSource(TimeSpan delay, bool cancelOnFirstReceivedCancel,
                                             params CancellationToken[] cancellationTokens) : base(delay)
    {
      CancelOnFirstReceivedCancel = cancelOnFirstReceivedCancel;
      AddCancellationTokens(cancellationTokens);
    }
    #endregion
    public virtual void AddCancellationTokens(params CancellationToken[] cancellationTokens)
    {
      foreach (var cancellationToken in cancellationTokens)
        CancellationTokensCollection.Add(cancellationToken);
      foreach (var cancellationToken in cancellationTokens)
      {
        // Register runs the callback at once if the token is already cancelled, so all tokens
        // are put in the bag first.
        cancellationRegistrations.Add(cancellationToken.Register(TokenCancelled));
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        CancellationTokenRegistration registration;
        while (cancellationRegistrations.TryTake(out registration))
          registration.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// A cancellation token was notified as cancelled. Determine whether the cancellation source should be cancelled or not.
    /// </summary>
    protected virtual void TokenCancelled()
    {
      bool notifyCancellationSource = true;
      // In wait-for-all mode the source cancels only when every token collected so far is
      // cancelled; with one token of two cancelled, nothing happens.
      if (!CancelOnFirstReceivedCancel)
      {
        foreach (var cancellationToken in CancellationTokensCollection)
        {
          if (!cancellationToken.IsCancellationRequested)
            notifyCancellationSource = false;
        }
      }
      // Skips Cancel when already cancelled, since several tokens may fire.
      if (notifyCancellationSource && !IsCancellationRequested)
        Cancel();
    }
  }
}
