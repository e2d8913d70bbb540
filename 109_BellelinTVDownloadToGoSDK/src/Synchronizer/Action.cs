/*
 * Closed set of actions held by a ContentStatus. The private constructor limits instances to Keep
 * and Remove. Name is the C# member name and Value is the upper-case string.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;

   public sealed class Action
   {
      /// <summary>
      /// Null, so it is not listed in Values, and passing it to ContentStatus throws
      /// ArgumentNullException.
      /// </summary>
      public static readonly Action Undefined = null;
      public static readonly Action Keep = new Action(nameof(Keep), "KEEP");
      public static readonly Action Remove = new Action(nameof(Remove), "REMOVE");

      public static readonly IEnumerable<Action> Values = new ReadOnlyCollection<Action>(
         new[]
         {
            Keep,
            Remove,
         }
      );

      private Action(string name, string value)
      {
         Name = name ?? throw new ArgumentNullException(nameof(name));
         Value = value ?? throw new ArgumentNullException(nameof(value));
      }

      public string Name { get; }
      internal string Value { get; }

      public override string ToString()
      {
         return nameof(Action) + "." + Name;
      }
   }
}
