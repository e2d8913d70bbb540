namespace Bellelin.Sports.Application.Models
{
    /// <summary>
    /// A World Cup fan art item. Its callers only pass lists of it along, so it holds no members yet.
    /// </summary>
    public class FanArt
    {
    }
}
