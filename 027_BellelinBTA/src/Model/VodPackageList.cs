/*
 * A list of ints whose items use the element name VODPackage.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class VodPackageList : List<int>
    {
        public const string PropertyListItem = "VODPackage";
    }
}
