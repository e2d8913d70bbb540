/*
 * Wraps the data-model series detail, passing its id unchanged to the base constructor.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class SeriesDetail : SeriesDetailDataModel
    {
        public SeriesDetail(string id) : base(id)
        {
        }
    }
}
