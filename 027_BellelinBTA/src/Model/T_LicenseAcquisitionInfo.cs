/*
 * List of license acquisition entries; each item is named LA.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_LicenseAcquisitionInfo:List<T_LA>
    {
        public const string PropertyListItem = "LA";
    }
}
