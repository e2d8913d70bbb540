namespace Bellelin.TV.Application.Models
{
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Decorates an airing so that it always reports that it can be watched.
    /// </summary>
    public class BroadcastableAiring : AiringDecorator
    {
        public BroadcastableAiring(IAiring decoratedAiring)
            : base(decoratedAiring)
        {
        }

        protected override bool? CanWatch => true;
    }
}
