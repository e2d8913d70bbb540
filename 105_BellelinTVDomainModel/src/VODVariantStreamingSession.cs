/*
 * Streaming session that wraps a data-model VOD variant session; its VODVariant has no setter and
 * is read from the wrapped object on each access.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Core.DDD;
using System.Linq.Expressions;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DomainModel
{
    public class VODVariantStreamingSession : StreamingSession<DataModel.IVODVariantStreamingSession>, IVODVariantStreamingSession
    {
        #region Constructor

        public VODVariantStreamingSession(DataModel.IVODVariantStreamingSession decoratedObject) : base(decoratedObject)
        {
        }

        #endregion

        #region Properties

        public IVODVariant VODVariant => ContainedObject.VODVariant;

        #endregion

    }
}
