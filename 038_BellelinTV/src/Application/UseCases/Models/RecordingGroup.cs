/*
 * Groups recordings under one Id and exposes them through both an older list-item interface and
 * the client recording-group interface.
 */
using Bellelin.TV.Application.UseCases.Models;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.UseCases.Models
{
    [Obsolete("2018/11/19: Use Bellelin.TV.Client.Models.IRecordingGroup")]
    public class RecordingGroup : IRecordingListItem, Bellelin.TV.Client.Models.IRecordingGroup
    {
        public IList<DomainModel.IRecording> Recordings { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id never matches; otherwise the comparison is ordinal and case-sensitive.
            return Id?.Equals(other) ?? false;
        }
    }
}
