/*
 * Converts domain consents into consent data models, translating the consent type enum through
 * this class's own enum mapping and copying Value unchanged. Only the domain-to-data direction is
 * implemented here.
 */
namespace Bellelin.TV.Application.Converters
{
   using Bellelin.Core.Conversion;
   using DataModel;
   using DataModel.EnumTypes;
   using DomainModel;
   using DomainModel.EnumTypes;

   public class ConsentConverter :
      IConverter<IConsent, IConsentDataModel>,
      IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>
   {
      IConsentDataModel IConverter<IConsent, IConsentDataModel>.Convert(IConsent source)
      {
         return
            Convert(source);
      }

      protected virtual IConsentDataModel Convert(IConsent source)
      {
         // Casting this to the enum converter interface routes the call through the explicit
         // implementation and so reaches the virtual overload, letting a subclass override the
         // type mapping.
         return
            new ConsentDataModel(null)
            {
               Type = ((IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>)this).Convert(source.Type),
               Value = source.Value
            };
      }

      DataModel.EnumTypes.ConsentType IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>.Convert(DomainModel.EnumTypes.ConsentType source)
      {
         return
            Convert(source);
      }

      protected virtual DataModel.EnumTypes.ConsentType Convert(DomainModel.EnumTypes.ConsentType source)
      {
         // The mapping is fixed: GDPR becomes TargetedAds, EPrivacy becomes Recommendation, and
         // any other value falls through to Undefined.
         if (source == DomainModel.EnumTypes.ConsentType.GDPR)
         {
            return DataModel.EnumTypes.ConsentType.TargetedAds;
         }

         if (source == DomainModel.EnumTypes.ConsentType.EPrivacy)
         {
            return DataModel.EnumTypes.ConsentType.Recommendation;
         }

         return DataModel.EnumTypes.ConsentType.Undefined;
      }
   }
}
