namespace Bellelin.TV.Core.Diagnostics
{
  using System;

  /// <summary>
  /// Sync form; args carry extra name and value pairs for the trace.
  /// </summary>
  public interface IOperationTracer
  {
    /// <summary>
    /// Will keep track of operation lifetime.
    /// </summary>
    TReturnType TraceOperation<TReturnType>(string callerMemberName, Type typeBeingTraced, Func<TReturnType> operation, params Tuple<string, string>[] args);
  }
}
