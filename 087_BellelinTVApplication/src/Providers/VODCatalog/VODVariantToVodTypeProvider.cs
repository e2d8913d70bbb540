/*
 * Classifies a VOD variant as TVOD, SVOD, FVOD or Undefined from its retail state, through one
 * shared instance.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Initializers;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DataCollection;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Providers.VODCatalog
{
  internal class VODVariantToVodTypeProvider : Bellelin.Core.Providers.BaseValueProvider<IVODVariant, VodType>
  {
    /// <summary>
    /// The private constructor makes this field the only way to get an instance.
    /// </summary>
    public static readonly VODVariantToVodTypeProvider Instance = new VODVariantToVodTypeProvider();

    private VODVariantToVodTypeProvider()
    {
    }

    /// <summary>
    /// Only variants implementing IVODVariantRetailInformation are classified; a null context or
    /// any other variant gives Undefined. For example, Rented gives TVOD, Subscribed gives SVOD,
    /// and every other retail state falls through to FVOD.
    /// </summary>
    protected override VodType GetValue(IVODVariant context)
    {
      VodType result = VodType.Undefined;
      IVODVariantRetailInformation retailInformation = context as IVODVariantRetailInformation;
      if (retailInformation != null)
      {
        VODVariantRetailState state = retailInformation.State;
        if (state == VODVariantRetailState.Rentable || state == VODVariantRetailState.Rented)
        {
          result = VodType.TVOD;
        }
        else if (state == VODVariantRetailState.Subscribed)
        {
          result = VodType.SVOD;
        }
        else
        {
          result = VodType.FVOD;
        }
      }
      return result;
    }
  }
}
