/*
 * Passes every EPG call straight through to a wrapped IEPGService, so subclasses override only the
 * calls they want to change and reach the inner service through the base implementation. Each
 * override forwards its arguments and token unchanged and returns the inner task as is, without
 * awaiting it.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;

using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.EPGCDN.SDK.Services;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public abstract class BaseDecoratingEPGService : BaseEPGService, IDecorator<IEPGService>
    {
        /// <summary>
        /// A null instance is rejected here, so DecoratedObject is non-null for the object's whole
        /// life and the forwarding methods need no checks.
        /// </summary>
        public BaseDecoratingEPGService(IEPGService instanceToDecorate)
        {
            this.DecoratedObject = instanceToDecorate ?? throw new ArgumentNullException(nameof(instanceToDecorate));
        }

        protected IEPGService DecoratedObject { get; }

        #region IEPGService
        protected override Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(Site site, CancellationToken? token)
        {
            return this.DecoratedObject.GetAvailableEPG(site, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, CancellationToken? token)
        {
            return this.DecoratedObject.GetSchedule(site, date, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, CancellationToken? token)
        {
            return this.DecoratedObject.GetSchedule(site, date, station, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? token)
        {
            return this.DecoratedObject.GetSchedule(site, date, segment, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            return this.DecoratedObject.GetSchedule(site, date, station, segment, token);
        }
        #endregion

        #region IDecorator<IEPGService>
        /// <summary>
        /// The explicit interface member exposes the same wrapped instance to code that only knows
        /// IDecorator, while the protected property keeps it from other callers.
        /// </summary>
        IEPGService IDecorator<IEPGService>.DecoratedObject => this.DecoratedObject;
        #endregion
    }
}
