/*
 * Show case model keyed by id that holds its items in a list, which is null until set.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public class ShowCaseDataModel : BaseDataModel, IShowCaseDataModel
    {
        public ShowCaseDataModel(string id) : base(id)
        {
        }

        public IList<IShowCaseItem> ShowCaseItems { get; set; }
    }
}
