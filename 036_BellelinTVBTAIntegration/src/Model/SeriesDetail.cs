using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Data-model series detail built from its id.
    /// </summary>
    public class SeriesDetail : SeriesDetailDataModel
    {
        public SeriesDetail(string id) : base(id)
        {
            
        }
    }
}
