using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A version of the catalogue data, known by its id; the version service compares two of them
    /// to get the channels, airings and VODs that changed in between.
    /// </summary>
    public interface IVersion : IIdentifiable<string>
    {
    }
}
