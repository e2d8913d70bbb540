/*
 * Turns an airing data model into a broadcast identifier by finding which pair of program and
 * schedule details it wraps. BTA integration airings name their wrapped pair through a containment
 * mode, while CDN airing data models are tested for the program/schedule container interface
 * instead. Each case hands its pair to IdentifierFactory. A null source yields null, while any
 * other kind of airing, an unknown mode or a missing container throws NotSupportedException.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Airing = Bellelin.TV.BTAIntegration.Model.Airing;
using AiringDataModel = Bellelin.TV.CDNIntegration.Model.AiringDataModel;

namespace Bellelin.TV.Application.ContextMappers.IdentifierMapping
{
    public sealed class AiringDataModelToBroadcastIdentifierContextMapper : BaseConverter<IAiringDataModel, BroadcastIdentifier>
    {
        /// <summary>
        /// Shared single instance; the private constructor keeps it the only one, which works
        /// because the mapper holds no state.
        /// </summary>
        public static readonly AiringDataModelToBroadcastIdentifierContextMapper Instance =
            new AiringDataModelToBroadcastIdentifierContextMapper();


        private AiringDataModelToBroadcastIdentifierContextMapper() { }

        protected override BroadcastIdentifier Convert(IAiringDataModel source)
        {
            BroadcastIdentifier target = null;
            if (source != null)
            {
                Airing btaAiring = source as Airing;
                if (btaAiring != null)
                {
                    // The containment mode decides which container interface the airing is cast
                    // to, and the explicit cast throws InvalidCastException if the object does not
                    // implement that interface.
                    switch (btaAiring.Containment)
                    {
                        case Airing.ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                            var pair2 = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)btaAiring).ContainedItem; 
                            target = IdentifierFactory.CreateBroadcastIdentifier(pair2.Item1, pair2.Item2);
                            break;
                        // Same factory call, but the second item is a BTA model airing rather than
                        // schedule details.
                        case Airing.ContainmentMode.ProgramDetailv2_Airing:
                            var pair = ((IContainer<Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing>>)btaAiring).ContainedItem;
                            target = IdentifierFactory.CreateBroadcastIdentifier(pair.Item1, pair.Item2);
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                }
                else
                {
                    AiringDataModel cdnAiring = source as AiringDataModel;
                    if (cdnAiring != null)
                    {
                        // A CDN airing only maps when it also carries the program/schedule pair;
                        // otherwise the as-cast yields null and the else branch throws.
                        IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>> cdnAiringWithContainer =
                            cdnAiring as IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>;
                        
                        if (cdnAiringWithContainer != null)
                        {
                            var pair = cdnAiringWithContainer.ContainedItem;
                            target = IdentifierFactory.CreateBroadcastIdentifier(pair.Item1, pair.Item2);
                        }
                        else
                        {
                            throw new NotSupportedException();
                        }
                        
                    }
                    else
                    {
                        throw new NotSupportedException();
                    }
                }
            }

            // Null here means the source was null, unless the factory itself returned null; every
            // non-null path either sets target or throws.
            return target;
        }
    }
}
