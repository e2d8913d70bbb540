/*
 * Holds the list of items to showcase; only replacing the whole list goes through SetProperty and
 * notifies listeners.
 */
using Bellelin.TV.DomainModel;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class ShowCase : BaseDomainModel, IShowCase
    {
        private IList<IShowCaseable> _ShowCaseables;
        public IList<IShowCaseable> ShowCaseables
        {
            get => _ShowCaseables;
            set => SetProperty(ref _ShowCaseables, value);
        }

    }
}
