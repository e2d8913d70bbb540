/*
 * Builds domain Channel objects from channel data models by handing the data model, the three
 * injected sub-converters for type, rank and subtype, the boot settings service and the
 * current-airing command to the Channel constructor. The reverse direction goes through the
 * ConvertDecorating extension. Each explicit interface method forwards to a protected virtual
 * overload, so subclasses can change either direction. GetCurrentAiringCommand is read at each
 * conversion, so it should be set before channels are produced.
 */
namespace Bellelin.TV.Application.Converters
{
   using Bellelin.Core.Conversion;
   using Bellelin.Core.Commands;
   using DataModel;
   using DomainModel;
   using DomainModel.Converters;
   using System;
   using System.Threading.Tasks;
   using Bellelin.TV.TVBootIntegration.Service;

   public class ChannelConverter
      : IConverter<IChannelDataModel, IChannel>,
        IConverter<IChannel, IChannelDataModel>
   {
      private readonly IConverter<DataModel.IChannelType, DomainModel.IChannelType> _ChannelTypeToDomainModelConverter;
      private readonly IConverter<DataModel.IRank, DomainModel.IRank> _RankToDomainModelConverter;
      private readonly IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType> _ChannelSubTypeToDomainModelConverter;
      private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

      public ChannelConverter(
         IConverter<DataModel.IChannelType, DomainModel.IChannelType> channelTypeToDomainModelConverter,
         IConverter<DataModel.IRank, DomainModel.IRank> rankToDomainModelConverter,
         IConverter<DataModel.IChannelSubType, DomainModel.ChannelSubType> channelSubTypeToDomainModelConverter,
         IBootConfigurationSettingsService bootConfigurationSettingsService)
      {
         // Every dependency is required, so a null argument fails here with ArgumentNullException
         // instead of later during a conversion.
         _ChannelTypeToDomainModelConverter = channelTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(channelTypeToDomainModelConverter));
         _RankToDomainModelConverter = rankToDomainModelConverter ?? throw new ArgumentNullException(nameof(rankToDomainModelConverter));
         _ChannelSubTypeToDomainModelConverter = channelSubTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(channelSubTypeToDomainModelConverter));
         _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
      }

      /// <summary>
      /// Settable after construction; each Channel receives whatever value this holds at the moment
      /// it is converted, so a later reassignment is not passed to channels already built.
      /// </summary>
      public ICommand<IChannel, Task<IAiring>> GetCurrentAiringCommand { get; set; }

      IChannel IConverter<IChannelDataModel, IChannel>.Convert(IChannelDataModel source)
      {
         return
            Convert(source);
      }

      protected virtual IChannel Convert(IChannelDataModel source)
      {
         // A null data model yields null rather than an exception.
         if (source == null)
         {
            return null;
         }

         return new DomainModel.Channel(source, _ChannelTypeToDomainModelConverter, _RankToDomainModelConverter, _ChannelSubTypeToDomainModelConverter, this.GetCurrentAiringCommand, _BootConfigurationSettingsService);
      }

      IChannelDataModel IConverter<IChannel, IChannelDataModel>.Convert(IChannel source)
      {
         return
            Convert(source);
      }

      /// <summary>
      /// No null check here; the domain object is passed straight to ConvertDecorating.
      /// </summary>
      protected virtual IChannelDataModel Convert(IChannel source)
      {
         return
            source.ConvertDecorating<IChannel, IChannelDataModel>();
      }
   }
}
