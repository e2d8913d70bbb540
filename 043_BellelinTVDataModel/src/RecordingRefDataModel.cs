/*
 * Identifiable reference to a recording that carries only its id.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class RecordingRefDataModel : IIdentifiable<string>
    {
        public RecordingRefDataModel(string id)
        {
            Id = id;
        }

        protected virtual string Id { get; }
        string IIdentifiable<string>.Id => Id;

        bool IEquatable<string>.Equals(string other)
        {
            // Static object.Equals, so a null Id matches a null argument, unlike the null-safe
            // comparison in RecordingQuotaDataModel, which returns false.
            return Equals(other, Id);
        }
    }
}
