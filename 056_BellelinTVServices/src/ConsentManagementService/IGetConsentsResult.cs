/*
 * Consents query outcome; unlike most results here, its Consents collection also has a setter.
 */
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ConsentManagementService
{
    public interface IGetConsentsResult : IServiceResult
    {
        ICollection<IConsentDataModel> Consents { get; set; }
    }
}
