/*
 * Wraps an airing identifier string that converts implicitly to and from string.
 */
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class AiringId : ValueObject<string>
    {
        public AiringId(string value) : base(value)
        {

        }

        /// <summary>
        /// A null string throws ArgumentNullException from the base constructor.
        /// </summary>
        public static implicit operator AiringId(string val)
        {
            return new AiringId(val);
        }

        public static implicit operator string(AiringId val)
        {
            return val.Value;
        }
    }
}
