/*
 * Base for string identifiers. It rejects null and the empty string and accepts any other string,
 * including a single character.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class Id
   {
      internal Id(string value)
      {
         if (value == null)
         {
            throw new ArgumentNullException(nameof(value));
         }

         if (value.Length == 0)
         {
            throw new ArgumentException("Id value must be more than 1 character in length.", nameof(value));
         }

         Value = value;
      }

      public string Value { get; }

      /// <summary>
      /// Converting a null Id yields a null string instead of throwing.
      /// </summary>
      public static implicit operator string(Id source) => source?.Value;
   }
}
