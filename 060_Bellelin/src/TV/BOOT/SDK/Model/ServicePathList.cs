using System.Collections.Generic;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    ///     Class ServicePathList.
    /// </summary>
    /// <seealso cref="List{ServicePath}" />
    public class ServicePathList : List<ServicePath>
    {



        ///<summary>
        ///  property List
        ///</summary >
        public const string PropertyListItem = "path";
    }
}
