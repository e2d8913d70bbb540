/*
 * Closed set of status codes carried by a Reason. The private constructor limits instances to the
 * five declared fields, and each pairs its C# member name with an upper-case Value kept internal
 * to the SDK.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;

   public sealed class Code
   {
      /// <summary>
      /// Undefined is null: it is not in Values, and building a Reason with it throws
      /// ArgumentNullException.
      /// </summary>
      public static readonly Code Undefined = null;
      public static readonly Code ContentInactivatedAtBackend = new Code(nameof(ContentInactivatedAtBackend), "CONTENT_INACTIVATED_AT_BACKEND");
      public static readonly Code ContentDeletedAtBackend = new Code(nameof(ContentDeletedAtBackend), "CONTENT_DELETED_AT_BACKEND");
      public static readonly Code ContentLifecycleEndedAtBackend = new Code(nameof(ContentLifecycleEndedAtBackend), "CONTENT_LIFECYCLE_ENDED_AT_BACKEND");
      public static readonly Code NoSubscriptionAtBackend = new Code(nameof(NoSubscriptionAtBackend), "NO_SUBSCRIPTION_AT_BACKEND");
      public static readonly Code ContentActive = new Code(nameof(ContentActive), "CONTENT_ACTIVE");

      /// <summary>
      /// Declared after the instances because static initializers run in textual order; placed
      /// above them, the array would hold nulls. Its order is alphabetical by name, not declaration
      /// order.
      /// </summary>
      public static readonly IEnumerable<Code> Values = new ReadOnlyCollection<Code>(
         new[]
         {
            ContentActive,
            ContentDeletedAtBackend,
            ContentInactivatedAtBackend,
            ContentLifecycleEndedAtBackend,
            NoSubscriptionAtBackend,
         }
      );

      private Code(string name, string value)
      {
         Name = name ?? throw new ArgumentNullException(nameof(name));
         Value = value ?? throw new ArgumentNullException(nameof(value));
      }

      public string Name { get; }
      internal string Value { get; }

      public override string ToString()
      {
         return nameof(Code) + "." + Name;
      }
   }
}
