/*
 * Data model holding an ordered list of showcase items.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    public interface IShowCaseDataModel : IBaseDataModel
    {
        IList<IShowCaseItem> ShowCaseItems { get; }
    }
}
