/*
 * Holds a list of recordings under a string Id, and can be compared directly with an Id string
 * through IEquatable<string>.
 */
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.Application.UseCases.Models
{
    public class RecordingGroup : Client.Models.IRecordingGroup, Client.Models.IRecordingListItem, IBaseDomainModel, INotifyPropertyChanged, IEquatable<string>
    {
        #region Serialized properties

        public IList<IRecording> Recordings { get; set; }

        #endregion

        #region Non-serialized properties

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }

        #endregion

        /// <summary>
        /// Explicit implementation, so this comparison is only reachable through an
        /// IEquatable&lt;string&gt; reference.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
        {
            // A null Id yields false for any input, and the match is ordinal and case-sensitive.
            return Id?.Equals(other) == true;
        }

    }
}
