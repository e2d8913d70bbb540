/*
 * Closed set of content item types with exactly three instances, VOD, NPVR and CUTV, guarded by a
 * private constructor. Here Name and Value are the same string, so ToString gives ItemType.VOD for
 * the first.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;

   public sealed class ItemType
   {
      /// <summary>
      /// Null and absent from Values, so building a Content with it throws ArgumentNullException.
      /// </summary>
      public static readonly ItemType Undefined = null;
      public static readonly ItemType VOD = new ItemType("VOD", "VOD");
      public static readonly ItemType NPVR = new ItemType("NPVR", "NPVR");
      public static readonly ItemType CUTV = new ItemType("CUTV", "CUTV");

      public static readonly IEnumerable<ItemType> Values = new ReadOnlyCollection<ItemType>(
         new[]
         {
            VOD,
            NPVR,
            CUTV,
         }
      );

      private ItemType(string name, string value)
      {
         Name = name ?? throw new ArgumentNullException(nameof(name));
         Value = value ?? throw new ArgumentNullException(nameof(value));
      }

      public string Name { get; }
      internal string Value { get; }

      public override string ToString()
      {
         return nameof(ItemType) + "." + Name;
      }
   }
}
