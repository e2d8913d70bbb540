/*
 * Immutable pairing of a client type and a network type; two contexts are equal exactly when both
 * values match.
 */
using System;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class ConsumptionContext
        : IConsumptionContext
        , IEquatable<ConsumptionContext>
    {
        public ConsumptionContext( ClientType clientType,
                                   NetworkType networkType )
        {
            ClientType  = clientType;
            NetworkType = networkType;
        }

        protected virtual ClientType ClientType { get; }
        protected virtual NetworkType NetworkType { get; }

        /// <summary>
        /// The values are public only through IConsumptionContext; on the class itself they stay
        /// protected.
        /// </summary>
        ClientType IConsumptionContext.ClientType => ClientType;
        NetworkType IConsumptionContext.NetworkType => NetworkType;

        protected Boolean Equals( ConsumptionContext other )
        {
            // The null check also covers Equals(object), whose as-cast yields null for any object
            // that is not a ConsumptionContext.
            return other != null &&
                   ClientType == other.ClientType &&
                   NetworkType == other.NetworkType;
        }

        Boolean IEquatable<ConsumptionContext>.Equals( ConsumptionContext other )
        {
            return Equals( other );
        }

        public override Boolean Equals( Object obj )
        {
            return Equals( obj as ConsumptionContext );
        }

        public override Int32 GetHashCode()
        {
            // Equal contexts get equal hashes because both values feed the XOR.
            return  ClientType.GetHashCode() ^
                    NetworkType.GetHashCode();
        }
    }
}
