/*
 * Streaming session that wraps a data-model VOD session; the VOD itself is a settable property
 * held here, not read from the wrapped object.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Core.DDD;
using System.Linq.Expressions;

namespace Bellelin.TV.DomainModel
{
    public class VODStreamingSession : StreamingSession<DataModel.IVODStreamingSession>, IVODStreamingSession
    {
        #region Constructor

        public VODStreamingSession(DataModel.IVODStreamingSession decoratedObject) : base(decoratedObject)
        {
        }

        #endregion

        #region Properties

        public IVOD VOD { get; set; }

        #endregion

    }
}
