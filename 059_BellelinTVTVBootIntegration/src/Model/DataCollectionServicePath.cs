/*
 * Pairs a data collection service id with its path; both members are virtual.
 */
namespace Bellelin.TV.TVBootIntegration.Model
{
    public class DataCollectionServicePath
    {
        public virtual string Id { get; set; }
        public virtual string Path { get; set; }
    }
}
