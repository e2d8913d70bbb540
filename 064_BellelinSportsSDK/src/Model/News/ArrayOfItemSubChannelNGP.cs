/*
 * Typed list of ItemSubChannelNGP items; PropertyListItem names each item element.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.News
{
  public class ArrayOfItemSubChannelNGP : List<ItemSubChannelNGP>
  {
    public const string PropertyListItem = "ItemSubChannelNGP";
  }
}
