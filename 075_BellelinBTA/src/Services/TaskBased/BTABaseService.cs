/*
 * Shared base for the task-based BTA service classes: it holds the HTTP client, base-URI provider
 * and request factory that subclasses combine to build and send each request, plus the message
 * their retired methods throw.
 */
using System;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
  /// <summary>
  /// Base class for all BTA services providing the HTTP wrapper and the common constructor.
  /// </summary>
  internal abstract class BTABaseService
  {
    internal const String NoLongerImplementedExceptionMessage = "This method and its request types are not updated to the current BTA specification and can therefore no longer be used.";
    internal IRequestFactory RequestFactory { get; }

    /// <summary>
    /// Throws ArgumentNullException on any null dependency, so subclasses can use all three
    /// properties without checking.
    /// </summary>
    internal BTABaseService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
    {
      this.RequestFactory = requestFactory ?? throw new ArgumentNullException("requestFactory");
      this.BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException("baseUriProvider");
      this.HttpClient = httpClient ?? throw new ArgumentNullException("httpClient");
    }

    protected HttpClient HttpClient { get; }

    protected IValueProvider<Uri> BaseUriProvider { get; }
  }
}
