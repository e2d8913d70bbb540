/*
 * Converts show cases between data and domain models by walking their item lists and sending each
 * item to an injected recording or VOD converter, chosen by a runtime type test. Item order is
 * kept and items of neither kind are dropped. Recordings are tested first, so an item matching
 * both kinds is treated as a recording. Both directions return null for a null source.
 */
namespace Bellelin.TV.Application.Converters
{
   using System;
   using System.Collections.Generic;
   using Bellelin.Core.Conversion;
   using DataModel;
   using DomainModel;

   public class ShowCaseConverter :
      IConverter<IShowCaseDataModel, IShowCase>,
      IConverter<IShowCase, IShowCaseDataModel>
   {
      /// <summary>
      /// Four injected converters, one per item kind and direction; this class itself holds no
      /// mapping logic for individual items.
      /// </summary>
      private readonly IConverter<DataModel.IShowCaseRecording, DomainModel.IShowCaseRecording> _showCaseRecordingToDomainModelConverter;
      private readonly IConverter<DomainModel.IShowCaseRecording, DataModel.IShowCaseRecording> _showCaseRecordingToDataModelConverter;
      private readonly IConverter<DataModel.IShowCaseVOD, DomainModel.IShowCaseVOD> _vodToDomainModelConverter;
      private readonly IConverter<DomainModel.IShowCaseVOD, DataModel.IShowCaseVOD> _vodToDataModelConverter;

      public ShowCaseConverter(
         IConverter<DataModel.IShowCaseRecording, DomainModel.IShowCaseRecording> showCaseRecordingToDomainModelConverter,
         IConverter<DomainModel.IShowCaseRecording, DataModel.IShowCaseRecording> showCaseRecordingToDataModelConverter,         
         IConverter<DataModel.IShowCaseVOD, DomainModel.IShowCaseVOD> vodToDomainModelConverter,
         IConverter<DomainModel.IShowCaseVOD, DataModel.IShowCaseVOD> vodToDataModelConverter)
      {
            // Each converter is required; a null argument throws ArgumentNullException here.
            this._showCaseRecordingToDomainModelConverter = showCaseRecordingToDomainModelConverter ?? throw new ArgumentNullException(nameof(showCaseRecordingToDomainModelConverter));
            this._showCaseRecordingToDataModelConverter = showCaseRecordingToDataModelConverter ?? throw new ArgumentNullException(nameof(showCaseRecordingToDataModelConverter));

            this._vodToDomainModelConverter = vodToDomainModelConverter ?? throw new ArgumentNullException(nameof(vodToDomainModelConverter));
            this._vodToDataModelConverter = vodToDataModelConverter ?? throw new ArgumentNullException(nameof(vodToDataModelConverter));
        }

      IShowCase IConverter<IShowCaseDataModel, IShowCase>.Convert(IShowCaseDataModel source)
      {
         return Convert(source);
      }

      protected virtual IShowCase Convert(IShowCaseDataModel source)
      {
         ShowCase result = null;

         // The item list is created only when the source has one: a null ShowCaseItems leaves
         // ShowCaseables as the new ShowCase has it, while an empty list gives an empty one.
         if (source != null)
         {
            result = new ShowCase();
            if (source.ShowCaseItems != null)
            {
               result.ShowCaseables = new List<IShowCaseable>();

               // Example: items [recording, VOD, other] produce two entries, the converted
               // recording and then the converted VOD, and the third item is skipped without
               // error.
               foreach (var showCaseItem in source.ShowCaseItems)
               {
                  if (showCaseItem is IRecordingDataModel)
                  {
                     result.ShowCaseables.Add(_showCaseRecordingToDomainModelConverter.Convert(showCaseItem as DataModel.IShowCaseRecording));
                  }
                  else if (showCaseItem is IVODDataModel)
                  {
                     result.ShowCaseables.Add(_vodToDomainModelConverter.Convert(showCaseItem as DataModel.IShowCaseVOD));
                  }
               }
            }
         }
         return result;
      }

      IShowCaseDataModel IConverter<IShowCase, IShowCaseDataModel>.Convert(IShowCase source)
      {
         return Convert(source);
      }

      protected virtual IShowCaseDataModel Convert(IShowCase source)
      {
         ShowCaseDataModel result = null;

         if (source != null)
         {
            // The data model is created with a null constructor argument and then filled from the
            // domain items.
            result = new ShowCaseDataModel(null);

            if (source.ShowCaseables != null)
            {
               result.ShowCaseItems = new List<IShowCaseItem>();

               // Same dispatch as the other direction: recordings are checked before VODs, and
               // anything else is left out of ShowCaseItems.
               foreach (var showCaseItem in source.ShowCaseables)
               {
                  if (showCaseItem is DomainModel.IShowCaseRecording)
                  {
                     result.ShowCaseItems.Add(this._showCaseRecordingToDataModelConverter.Convert(showCaseItem as DomainModel.IShowCaseRecording));
                  }
                  else if (showCaseItem is DomainModel.IShowCaseVOD)
                  {
                     result.ShowCaseItems.Add(this._vodToDataModelConverter.Convert(showCaseItem as DomainModel.IShowCaseVOD));
                  }
               }
            }
         }
         return result;
      }
   }
}
