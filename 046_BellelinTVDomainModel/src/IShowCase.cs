/*
 * Holds an ordered, index-accessible list of showcaseable items, with change notification and
 * string identity.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    public interface IShowCase : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        IList<IShowCaseable> ShowCaseables { get; }
    }
}
