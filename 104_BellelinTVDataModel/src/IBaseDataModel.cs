using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Base of every data model object: identified by its string id, and equal to that id.
    /// </summary>
    public interface IBaseDataModel : IIdentifiable<string>
    {
    }
}
