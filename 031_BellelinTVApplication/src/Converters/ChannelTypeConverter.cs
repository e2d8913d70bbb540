/*
 * Maps channel types between data and domain models in both directions, copying only Id and Name;
 * the explicit interface methods forward to protected virtual overloads that subclasses may
 * override.
 */
namespace Bellelin.TV.Application.Converters
{
   using Bellelin.Core.Conversion;
   using DataModel;
   using DomainModel;

   public class ChannelTypeConverter :
      IConverter<DataModel.IChannelType, DomainModel.IChannelType>,
      IConverter<DomainModel.IChannelType, DataModel.IChannelType>
   {
      DomainModel.IChannelType IConverter<DataModel.IChannelType, DomainModel.IChannelType>.Convert(DataModel.IChannelType source)
      {
         return Convert(source);
      }

      /// <summary>
      /// The source must not be null: reading source.Id on null throws NullReferenceException.
      /// </summary>
      protected virtual DomainModel.IChannelType Convert(DataModel.IChannelType source)
      {
         return new DomainModel.ChannelType()
         {
            Id = source.Id,
            Name = source.Name
         };
      }

      DataModel.IChannelType IConverter<DomainModel.IChannelType, DataModel.IChannelType>.Convert(DomainModel.IChannelType source)
      {
         return Convert(source);
      }

      protected virtual DataModel.IChannelType Convert(DomainModel.IChannelType source)
      {
         // The data-model type takes Id through its constructor and Name through the initializer.
         return new DataModel.ChannelType(source.Id)
         {
            Name = source.Name
         };
      }

      public ChannelTypeConverter()
      {
      }
   }

}
