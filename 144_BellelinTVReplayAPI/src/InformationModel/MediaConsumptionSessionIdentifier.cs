/*
 * String-valued identifier for a media consumption session, built on the ValueObject base type.
 */
using Bellelin.Core.DDD;

namespace Bellelin.TVReplay.API.InformationModel
{
    public class MediaConsumptionSessionIdentifier : ValueObject<string>
    {
        public MediaConsumptionSessionIdentifier(string id) : base(id)
        {
        }
    }
}
