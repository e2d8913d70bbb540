/*
 * Builds a domain airing on top of an airing data model, taking its Id, Start and End straight
 * from that model instead of the base class fields. The data model is required and kept for the
 * object's lifetime, and is also exposed as the decorated object. The airing identifier is built
 * lazily from channel id, start and schedule trail id, for either of two recognised data model
 * types, then cached.
 */
using System;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Identifiers;


namespace Bellelin.TV.DomainModel
{
    public abstract class BaseAiringContainingDataModelAiring : BaseAiring, Bellelin.Core.DecoratorPattern.IDecorator<IAiringDataModel>
    {
        private AiringIdentifier _AiringIdentifier;

        public BaseAiringContainingDataModelAiring(IAiringDataModel airingDataModel, IChannel channel, IProgram program)
            : base(channel, program)
        {
            // A null data model is rejected here, so every later read of ContainingDataModel can
            // assume a value.
            this.ContainingDataModel = airingDataModel ?? throw new ArgumentNullException(nameof(airingDataModel));
        }

        public override string Id => ContainingDataModel.Id;
        protected IAiringDataModel ContainingDataModel { get; }
        /// <summary>
        /// Only the getters are overridden, so Start and End always report the data model's times.
        /// </summary>
        protected override DateTime Start => ContainingDataModel.Start;
        protected override DateTime End => ContainingDataModel.End;

        IAiringDataModel Bellelin.Core.DecoratorPattern.IDecorator<IAiringDataModel>.DecoratedObject => ContainingDataModel;

        protected override AiringIdentifier AiringIdentifier
        {
            get
            {
                // Once built the identifier is reused, so later changes to the data model do not
                // alter it.
                if (_AiringIdentifier != null)
                {
                    return _AiringIdentifier;
                }

                IAiringDataModel airingData = ((IAiring)this).ConvertDecorating<IAiring, IAiringDataModel>();

                // A null or unrecognised result falls to the default branch and throws; nothing is
                // cached in that case, so each read throws again.
                switch (airingData)
                {
                    case CDNIntegration.Model.AiringDataModel airingDataModel:
                        _AiringIdentifier = new CDNAiringIdentifier(airingDataModel.ChannelId, airingDataModel.Start, airingDataModel.ScheduleTrailId);
                        break;
                    case BTAIntegration.Model.Airing castedAiring:
                        _AiringIdentifier = new CDNAiringIdentifier(castedAiring.ChannelId, castedAiring.Start, castedAiring.ScheduleTrailId);
                        break;
                    default:
                        throw new InvalidOperationException("Decorated airingData cannot be utilized for constructing an AiringIdentifier");
                }

                return _AiringIdentifier;
            }
        }
    }
}
