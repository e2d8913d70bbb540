/*
 * Keeps the last viewed playback position for airings, recordings and VOD items in a per-account
 * JSON file, and raises an event when a non-null position is saved. Every read and write goes
 * through the file. LoadStreamPositions reads and deserializes it and drops expired airing and
 * recording entries. Each set or clear loads the full list, changes it in memory and writes the
 * whole list back through SaveStreamPositions. The file path depends on the current environment
 * and account id, both fetched on every call. Errors while parsing or filtering are swallowed and
 * yield an empty list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using SELTEREL.JSON;
using Unity;
using Bellelin.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using IUser = Bellelin.TV.DomainModel.IUser;

namespace Bellelin.TV.Application.Providers
{
   public class LastViewedPositionFileStorageProvider : ILastViewedPositionProvider, ILastViewedPositionStorage
   {
      /// <summary>
      /// On load, airings older than 3 days and recordings older than 60 days, measured from the
      /// time service's current time, are filtered out. Other stream types never expire.
      /// </summary>
      private const Int32 KEEP_AIRING_DATA_AVAILABLE_FOR_X_DAYS = 3;
      private const Int32 KEEP_RECORDING_DATA_AVAILABLE_FOR_X_DAYS = 60;

      protected virtual IValueProvider<IUser> UserProvider { get; }
      protected virtual IAsyncFileStorageProvider StorageProvider { get; }
      protected virtual ITimeService TimeService { get; }
      protected virtual IValueProvider<EnvironmentType> EnvironmentProvider { get; }
      public IValueProvider<String> AccountIdProvider { get; }

      /// <summary>
      /// Holds the last saved list per account id, with a null id stored under the empty string.
      /// Each save replaces the entry.
      /// </summary>
      private readonly ConcurrentDictionary<String, IList<IStreamPosition>> _StreamPositions = new ConcurrentDictionary<String, IList<IStreamPosition>>();

      /// <summary>
      /// Raised after a position has been saved.
      /// </summary>
      public event EventHandler<LastViewedPositionChangedEventArgs> LastViewedPositionChanged;

      /// <exception cref="ArgumentNullException"><paramref name="userProvider" /> is <see langword="null" />.</exception>
      /// <exception cref="ArgumentNullException"><paramref name="storageProvider" /> is <see langword="null" />.</exception>
      public LastViewedPositionFileStorageProvider(IValueProvider<IUser> userProvider, IAsyncFileStorageProvider storageProvider, ITimeService timeService, IValueProvider<EnvironmentType> environmentProvider, [Dependency("AccountIdProvider")] 
      IValueProvider<String> accountIdProvider)
      {
         // Each of the five dependencies is required; a null one throws at construction.
         UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
         StorageProvider = storageProvider ?? throw new ArgumentNullException(nameof(storageProvider));
         this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
         this.EnvironmentProvider = environmentProvider ?? throw new ArgumentNullException(nameof(environmentProvider));
         this.AccountIdProvider = accountIdProvider ?? throw new ArgumentNullException(nameof(accountIdProvider));
      }

      #region Implementation of ILastViewedPositionProvider

      Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionProvider.GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
      {
         return GetLastViewedPosition(obj, cancellationToken);
      }

      protected virtual Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(ILastViewedPositionModel obj, CancellationToken? cancellationToken)
      {
         // The first matching case wins, so an object implementing more than one of these
         // interfaces takes the earliest type. Anything else is looked up as StreamType.Undefined.
         switch (obj)
         {
            case IAiring _:
               return GetLastViewedPosition(StreamType.Airing, obj.Id, cancellationToken);
            case IRecording _:
               return GetLastViewedPosition(StreamType.Recording, obj.Id, cancellationToken);
            case IVOD _:
            case Bellelin.TV.VODCatalog.API.IVODVariant _: // 087 keeps a VOD variant's position (PersistentLastViewedPositionVODVariant)
               return GetLastViewedPosition(StreamType.VOD, obj.Id, cancellationToken);
            default:
               return GetLastViewedPosition(StreamType.Undefined, obj.Id, cancellationToken);
         }
      }

      Task<IDomainModelResult<IList<IStreamPosition>>> ILastViewedPositionProvider.GetLastViewedPositions(CancellationToken? cancellationToken)
      {
         return GetLastViewedPositions(cancellationToken);
      }

      #endregion

      #region Implementation of ILastViewedPositionStorage

      Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionStorage.SetLastViewedPosition(ILastViewedPositionModel obj, TimeSpan? position)
      {
         return SetLastViewedPosition(GetStreamType(obj), obj.Id, position);
      }

      /// <summary>
      /// Same mapping as the switch in GetLastViewedPosition. The two must stay in step, or saved
      /// positions would be looked up under a different type.
      /// </summary>
      private static StreamType GetStreamType(ILastViewedPositionModel obj)
      {
         switch (obj)
         {
            case IAiring _:
               return StreamType.Airing;
            case IRecording _:
               return StreamType.Recording;
            case IVOD _:
            case Bellelin.TV.VODCatalog.API.IVODVariant _:
               return StreamType.VOD;
            default:
               return StreamType.Undefined;
         }
      }

      Task<IDomainModelResult<IStreamPosition>> ILastViewedPositionStorage.ClearLastViewedPositions(StreamType streamType, IEnumerable<String> ids)
      {
         return ClearLastViewedPositions(streamType, ids);
      }

      #endregion

      #region Implementation of ILastViewedPositionProvider

      public virtual async Task<IDomainModelResult<IStreamPosition>> GetLastViewedPosition(StreamType streamType, String id, CancellationToken? cancellationToken = null)
      {
         // Null, empty or whitespace ids return a result holding null without touching the file.
         if (String.IsNullOrWhiteSpace(id))
         {
            return new DomainModelResult<IStreamPosition>((IStreamPosition)null);
         }

         var positions = await GetLastViewedPositions(cancellationToken).ConfigureAwait(false);
         // Several entries can share a type and id, and the one with the newest TimeStamp wins. No
         // match gives a result holding null.
         var stream = positions.Result.Where(p => p.StreamType == streamType && p.ContentId == id)
            .OrderByDescending(p => p.TimeStamp)
            .FirstOrDefault();


         return new DomainModelResult<IStreamPosition>(stream);
      }

      protected virtual async Task<IDomainModelResult<IList<IStreamPosition>>> GetLastViewedPositions(CancellationToken? cancellationToken)
      {
         var positions = await LoadStreamPositions(cancellationToken).ConfigureAwait(false);

         // LoadStreamPositions returns a list in every path, so this is a fresh copy that
         // SetLastViewedPosition can append to.
         return new DomainModelResult<IList<IStreamPosition>>(positions?.ToList());
      }

      #endregion

      protected virtual async Task<IDomainModelResult<IStreamPosition>> SetLastViewedPosition(StreamType streamType, String id, TimeSpan? position)
      {
         // Only null or empty ids are rejected here, while GetLastViewedPosition also rejects
         // whitespace.
         if (String.IsNullOrEmpty(id))
         {
            return new DomainModelResult<IStreamPosition>((IStreamPosition)null);
         }

         var results = await this.GetLastViewedPositions(null).ConfigureAwait(false);

         var positions = results.Result;

         var positionsToUpdate = positions.Where(p => p.StreamType == streamType && id == p.ContentId);

         // Unlike the getter, an existing entry is chosen by the largest Position rather than the
         // newest TimeStamp. Only that one entry is updated, and other duplicates stay as they
         // are.
         var foundPosition = positionsToUpdate.OrderByDescending(p => p.Position)
                                              .FirstOrDefault() as StreamPosition;

         // With no entry yet, a new StreamPosition is appended to the loaded list, which is then
         // saved in full.
         if (foundPosition == null)
         {
            foundPosition = new StreamPosition
            {
               ContentId = id,
               StreamType = streamType,
            };

            positions.Add(foundPosition);
         }

         // A null position is stored as-is and still saves the list, but raises no change event
         // below.
         foundPosition.Position = position;
         foundPosition.TimeStamp = await TimeService.GetCurrentTime().ConfigureAwait(false);
         await SaveStreamPositions(positions).ConfigureAwait(false);

         if (position != null)
            LastViewedPositionChanged?.Invoke(this, new LastViewedPositionChangedEventArgs(streamType, id, position));

         return new DomainModelResult<IStreamPosition>(foundPosition);
      }

      protected virtual async Task<IDomainModelResult<IStreamPosition>> ClearLastViewedPositions(StreamType streamType, IEnumerable<String> ids)
      {
         var results = await GetLastViewedPositions(null).ConfigureAwait(false);

         var originalStreamPositions = results.Result;

         // Collects every entry of the given type whose id is in ids, largest Position first. The
         // first of these is returned to the caller.
         var streamPositions = originalStreamPositions.Where(
                                                   p => p.StreamType == streamType && ids.Contains(p.ContentId))
                                                .OrderByDescending(p => p.Position)
                                                .ToList();

         var mostRecentStreamPosition = streamPositions.FirstOrDefault();

         // Except yields the remaining entries as a set, so equal entries appear once. The file is
         // rewritten even when nothing matched.
         var remainingStreamPositions = originalStreamPositions.Except(streamPositions).ToList();

         await SaveStreamPositions(remainingStreamPositions).ConfigureAwait(false);

         return new DomainModelResult<IStreamPosition>(mostRecentStreamPosition);
      }

      private async Task<ICollection<IStreamPosition>> LoadStreamPositions(CancellationToken? cancellationToken)
      {
         var positions = new List<IStreamPosition>();

         var filename = await GetFilename().ConfigureAwait(false);
         var contents = await StorageProvider.TryReadFileToStringAsync(filename).ConfigureAwait(false);
         // Null contents are treated as no stored positions.
         if (contents == null)
         {
            return new List<IStreamPosition>();
         }

         try
         {
            var root = new JsonReader(new StringReader(contents)).ReadToEnd();

            if (root == null)
            {
               return positions;
            }

            // Filtering runs on every load, so expired entries vanish from the file the next time
            // a list is saved.
            var deserialized = JsonSerializer.DeserializeList<StreamPosition>(root);
            var filterPredicate = await CreateFilterSteamPositionPredicate().ConfigureAwait(false);
            positions = deserialized.Where(filterPredicate).Select(p => (IStreamPosition) p).ToList();
         }
         catch (Exception)
         {
         }

         // If deserializing or filtering throws, positions is still the empty list created at the
         // start.
         return positions;
      }

      private async Task<Func<StreamPosition, Boolean>> CreateFilterSteamPositionPredicate()
      {
         // Example: with the current time at day 100, airings survive only with a TimeStamp after
         // day 97 and recordings after day 40. Equal timestamps are dropped because the comparison
         // is strict.
         var currentTime = await TimeService.GetCurrentTime().ConfigureAwait(false);
         var recordingsCutOffTime = currentTime.AddDays(-KEEP_RECORDING_DATA_AVAILABLE_FOR_X_DAYS);
         var airingsCutOffTime = currentTime.AddDays(-KEEP_AIRING_DATA_AVAILABLE_FOR_X_DAYS);

         Boolean Predicate(StreamPosition p)
         {
            // Types are compared by Name, and any type other than Airing or Recording passes
            // regardless of age.
            return p.StreamType.Name == StreamType.Airing.Name && p.TimeStamp > airingsCutOffTime ||
                   p.StreamType.Name == StreamType.Recording.Name && p.TimeStamp > recordingsCutOffTime ||
                   (p.StreamType.Name != StreamType.Airing.Name && p.StreamType.Name != StreamType.Recording.Name);
         }

         return Predicate;
      }

      private async Task SaveStreamPositions(IList<IStreamPosition> streamPositions)
      {
         var accountId = await AccountIdProvider.GetValue().ConfigureAwait(false);
         // A null account id is stored under the empty string, which matches how GetFilename
         // builds the path.
         _StreamPositions.AddOrUpdate(accountId ?? String.Empty, streamPositions, (key, value) => streamPositions);

         await WriteToFile(streamPositions).ConfigureAwait(false);
      }

      private async Task WriteToFile(IEnumerable<IStreamPosition> streamPositions)
      {
         // Cast throws if any entry is not a StreamPosition, the concrete type the serializer
         // works on.
         var serializableStreamPosition = streamPositions.Cast<StreamPosition>().ToList();

         var data = JsonSerializer.SerializeList(serializableStreamPosition)
                                  .Stringify();

         var filename = await GetFilename().ConfigureAwait(false);
         await StorageProvider.TryStoreFileAsync(filename, data).ConfigureAwait(false);
      }

      private async Task<String> GetFilename()
      {
         var env = await this.EnvironmentProvider.GetValue().ConfigureAwait(false);
         var userId = await AccountIdProvider.GetValue().ConfigureAwait(false);

         // Example: account 42 in PROD gives Users/User_42/StreamPositions.json, and any other
         // environment adds its name and a slash in front. A null account id yields
         // Users/User_/StreamPositions.json.
         return (env == EnvironmentType.PROD ? String.Empty : $"{env}/") + "Users/User_" + (userId ?? String.Empty) + "/StreamPositions.json";
      }
   }
}
