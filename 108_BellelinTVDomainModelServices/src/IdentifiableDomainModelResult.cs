/*
 * Domain model result tagged with a string id, so it can be matched against ids through
 * IIdentifiable<string>. A success result requires a non-null id. A result built from an error has
 * a null Id, so Equals(string) returns false for it whatever the argument.
 */
using System;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
namespace Bellelin.TV.DomainModelServices
{
    internal class IdentifiableDomainModelResult<TResult> : DomainModelResult<TResult>, IIdentifiable<string>
    {
        protected virtual string Id
        {
            get;
        }
        public IdentifiableDomainModelResult(Bellelin.API.Error error)
            : base(error)
        {
        }
        public IdentifiableDomainModelResult(string id, TResult result) : base(result)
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
