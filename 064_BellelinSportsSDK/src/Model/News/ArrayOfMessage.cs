/*
 * Typed list of Message items; PropertyListItem names each item element.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.News
{
  public class ArrayOfMessage : List<Message>
  {
    public const string PropertyListItem = "Message";
  }
}
