/*
 * Retry settings carried by a backoff error: a base interval, a growth multiplier, a bound on a
 * random interval and a maximum retry count. Values are stored as given, and the unsigned types
 * exclude negative multipliers and counts.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class ExponentialBackoff
   {
      internal ExponentialBackoff(
         TimeSpan baseInterval,
         uint multiplier,
         TimeSpan randomIntervalMaximum,
         uint maxRetries
      )
      {
         BaseInterval = baseInterval;
         Multiplier = multiplier;
         RandomIntervalMaximum = randomIntervalMaximum;
         MaxRetries = maxRetries;
      }

      public TimeSpan BaseInterval { get; }
      public uint Multiplier { get; }
      public TimeSpan RandomIntervalMaximum { get; }
      public uint MaxRetries { get; }
   }
}
