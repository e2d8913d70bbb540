/*
 * Derives timeshift entitlements from a BTA account-info result. If any package type offers the
 * PVR item with the PAUSE subtype, the result is one IPTV entitlement with a 60-minute buffer;
 * otherwise it is an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Converters
{
    /// <summary>
    /// Converter that converts a <see cref="BTA.Services.GetAccountInfoResult"/> instance to the
    /// equivalent <see cref="Entitlement"/> instance.
    /// </summary>
    public class BTAGetAccountInfoResultToEntitlementsConverter : BaseConverter<GetAccountInfoResult, IEnumerable<IEntitlement>>
    {
        public BTAGetAccountInfoResultToEntitlementsConverter()
        {
        }

        #region | IConverter<...> Members |

        protected override IEnumerable<IEntitlement> Convert(GetAccountInfoResult source)
        {
            // Only a null source yields null; a result with missing response parts yields an empty
            // list.
            if (source == null)
                return null;

            var accountInfo = source.Response?.BTAResponse?.AccountInfo;
            // Each null along the path counts as no match. A package with ItemTypes [PVR] but a
            // null subtype list compares null == true and is skipped, and a null accountInfo makes
            // the whole test false.
            if (accountInfo?.ItemPackageTypeList?.Any(ipt => (ipt.ItemTypes?.Contains(T_PackageItemType.PVR) ?? false) && (ipt.ItemSubtypes?.ItemSubtypeList?.Contains(T_PackageItemSubtype.PAUSE) == true)) == true)
            {
                return  new List<IEntitlement>
                        {
                            new Entitlement(
                                true,
                                MAX_TIMESHIFT_BUFFER_DURATION,
                                ConsumptionContext.ConsumptionContextForIPTV)
                        };
            }

            return new List<IEntitlement>();
        }

        #endregion

        #region | Private Fields |

        private static readonly TimeSpan MAX_TIMESHIFT_BUFFER_DURATION = TimeSpan.FromMinutes(60);

        #endregion
    }
}
