/*
 * Wraps an ISeriesDetailDataModel, reading its identifiers and title straight from it, and adds a
 * list of recordings and an IsBusy flag that reports its changes through SetProperty.
 */
using Bellelin.API;
using Bellelin.Core;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public class SeriesDetail : BaseDomainModel, ISeriesDetail, IDecoratorPattern<ISeriesDetailDataModel>
    {
        public override string Id => DecoratedObject.Id; 
        
        public string UserSeriesId => DecoratedObject.UserSeriesId;

        public string ProgramSeriesId => DecoratedObject.ProgramSeriesId;

        public string Title => DecoratedObject.Title; 

        /// <summary>
        /// Writes go straight to the data model, and no change notification is raised from this
        /// class.
        /// </summary>
        public uint? EpisodesToKeep { get => DecoratedObject.EpisodesToKeep; set => DecoratedObject.EpisodesToKeep = value; }

        public IEnumerable<IRecording> Recordings { get; }

        private bool _isBusy;
        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        public ISeriesDetailDataModel DecoratedObject { get; }

        public SeriesDetail(ISeriesDetailDataModel decoratedObject, IEnumerable<IRecording> recordings)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // A null argument becomes an empty list, so consumers can enumerate Recordings without
            // a null check.
            Recordings = recordings ?? new List<IRecording>();
        }
    }
}
