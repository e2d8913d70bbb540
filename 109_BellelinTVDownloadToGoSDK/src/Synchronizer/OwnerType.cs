/*
 * Closed set of owner kinds, a household or an individual; the private constructor means only
 * these two instances exist. Name is the member name and Value is its upper-case form, so
 * HouseHold pairs with HOUSEHOLD and prints as OwnerType.HouseHold.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;

   public sealed class OwnerType
   {
      /// <summary>
      /// Null, so it is not listed in Values.
      /// </summary>
      public static readonly OwnerType Undefined = null;
      public static readonly OwnerType HouseHold = new OwnerType(nameof(HouseHold), "HOUSEHOLD");
      public static readonly OwnerType Individual = new OwnerType(nameof(Individual), "INDIVIDUAL");

      public static readonly IEnumerable<OwnerType> Values = new ReadOnlyCollection<OwnerType>(
         new[]
         {
            HouseHold,
            Individual,
         }
      );

      private OwnerType(string name, string value)
      {
         Name = name ?? throw new ArgumentNullException(nameof(name));
         Value = value ?? throw new ArgumentNullException(nameof(value));
      }

      public string Name { get; }
      internal string Value { get; }

      public override string ToString()
      {
         return nameof(OwnerType) + "." + Name;
      }
   }
}
