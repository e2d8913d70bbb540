/*
 * One change-notifying filter entry: a category type with an unsigned count.
 */
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.LiveTV
{
    public interface ICategoryFilter : INotifyPropertyChanged
    {

        CategoryFilterType Category { get; }

        uint Amount { get; }

    }
}
