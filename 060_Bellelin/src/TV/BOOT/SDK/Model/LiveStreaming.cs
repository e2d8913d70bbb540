/*
 * Represents live streaming as a plain list of Channel items, with the item name kept as a
 * constant.
 */
using System.Collections.Generic;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
   public class LiveStreaming : List<Channel>
    {
        ///<summary>
        ///  property List
        ///</summary >
        public const string PropertyListItem = "Channel";
    }
}
