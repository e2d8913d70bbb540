/*
 * Applies the same id tagging as IdentifiableDomainModelResult, but on HttpDomainModelResult, and
 * carries any number of HTTP responses through params, zero included. Success needs a non-null id;
 * the error constructor leaves Id null, so Equals(string) then returns false. Its error type comes
 * from the TV domain model namespace, not the API one.
 */
using System;
using Bellelin.BTA.SDK;
using Bellelin.Core.Identification;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
namespace Bellelin.TV.DomainModelServices
{
    internal class IdentifiableHttpDomainModelResult<TResult> : HttpDomainModelResult<TResult>, IIdentifiable<string>
    {
        protected virtual string Id
        {
            get;
        }
        public IdentifiableHttpDomainModelResult(Bellelin.TV.DomainModel.Error error, params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses)
            : base(error, httpResponses)
        {
        }
        public IdentifiableHttpDomainModelResult(string id, TResult result, params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(result, httpResponses)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }
        string IIdentifiable<string>.Id
        {
            get
            {
                return Id;
            }
        }
        bool IEquatable<string>.Equals(string other)
        {
            return Id != null && Id.Equals(other);
        }
    }
}
