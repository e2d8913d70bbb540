/*
 * Base for HTTP-calling services. It holds the client and the provider of the base URI that
 * request paths are resolved against, and requires both at construction.
 */
using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AppRating.Http;

namespace Bellelin.TV.AppRating.Services
{
    internal abstract class BaseService
    {
        protected virtual HttpClient HttpClient { get; }
        protected virtual IValueProvider<Uri> BaseUriProvider { get; }

        public BaseService(
            HttpClient httpClient
            , IValueProvider<Uri> baseUriProvider
            )
        {
            this.HttpClient = httpClient ?? throw new ArgumentNullException("httpClient");
            this.BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException("baseUriProvider");
        }
    }
} // eo namespace.
