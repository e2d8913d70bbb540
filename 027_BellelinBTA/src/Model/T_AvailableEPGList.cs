/*
 * A list of available EPG blocks whose entries are named AvailableEPG.
 */
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_AvailableEPGList: List<T_AvailableEPG>
    {
        public const string PropertyListItem = "AvailableEPG";
    }
}
