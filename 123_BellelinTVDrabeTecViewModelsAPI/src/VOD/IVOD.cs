/*
 * A VOD as a main variant plus all variants and their identifiers.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVOD : INotifyPropertyChanged
    {
        IVODVariant MainVODVariant { get; }
        /// <summary>
        /// Plain read-only collection, unlike the observable Variants.
        /// </summary>
        IReadOnlyCollection<string> VariantsIds { get; }
        ReadOnlyObservableCollection<IVODVariant> Variants { get; }
    }
}
