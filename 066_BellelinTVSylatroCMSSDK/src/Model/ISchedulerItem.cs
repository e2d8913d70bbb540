/*
 * Lets Manual and Node scheduler entries share one list, each carrying an unsigned numeric Id.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public interface ISchedulerItem
    {
        uint Id { get; }
    }
}
