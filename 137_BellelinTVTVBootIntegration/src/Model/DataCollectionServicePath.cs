/*
 * An id and path pair whose members are virtual, so subclasses can override them.
 */
namespace Bellelin.TV.TVBootIntegration.Model
{
    public class DataCollectionServicePath
    {
        public virtual string Id { get; set; }
        public virtual string Path { get; set; }
    }
}
