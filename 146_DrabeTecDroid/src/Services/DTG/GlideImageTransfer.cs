/*
 * Keeps a local SQLite record of image URLs and supplies transfer types that wrap an ImageResource
 * source and target. A transfer identifier is a plain string: D2GTransferIdentifier wraps the
 * string, and GlideImageTransferSerializer converts it to and from that string, so an identifier
 * persists as its Id alone. GlideImageReferenceDatabase is reached through its lazy Instance. Each
 * of its public methods first awaits PrepareDataBase, so the table exists before any query runs.
 * GlideImageTransferProgress reports a finished transfer from the moment it is built.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Serialization;
using Bellelin.TV.Media;
using SQLite;


namespace DrabeTec.Droid.Services.DTG
{
    /// <summary>
    /// Identity rests on Id alone: two identifiers with the same string are equal and share a hash
    /// code, so they match as dictionary keys.
    /// </summary>
    internal class D2GTransferIdentifier : TransferIdentifier
    {
        public string Id { get; }

        public D2GTransferIdentifier(string id)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        protected override bool Equals(TransferIdentifier other)
        {
            // The cast assumes other is a D2GTransferIdentifier. The comparison is the ordinal
            // string Equals of the two Ids.
            return other != null && Id.Equals(((D2GTransferIdentifier)other).Id);
        }

        public override string ToString()
        {
            return Id;
        }
    }

    /// <summary>
    /// The serialized form is the Id itself, so Deserialize(Serialize(x)) yields an identifier
    /// equal to x; for example "abc" maps to "abc" and back.
    /// </summary>
    public class GlideImageTransferSerializer : BaseSerializer<TransferIdentifier, string>
    {
        /// <summary>
        /// This is the only instance, because the constructor below is private.
        /// </summary>
        public static readonly GlideImageTransferSerializer Instance = new GlideImageTransferSerializer();

        private GlideImageTransferSerializer()
        {
        }

        protected override string Serialize(TransferIdentifier instance)
        {
            // An identifier of any other subtype is rejected with an IllegalArgumentException
            // naming both types instead of being serialized.
            return (instance as D2GTransferIdentifier)?.Id ?? throw new Java.Lang.IllegalArgumentException($"Instance was of type {instance.GetType()}, not of type {typeof(D2GTransferIdentifier)}");
        }

        protected override TransferIdentifier Deserialize(string serialized)
        {
            return new D2GTransferIdentifier(serialized);
        }
    }
    /// <summary>
    /// Wraps one SQLite connection for GlideImageRefItem rows and is built only through Instance,
    /// which runs the private constructor once, on first use.
    /// </summary>
    public class GlideImageReferenceDatabase
    {
        /// <summary>
        /// The field is static but is assigned in the instance constructor, so it is set once
        /// Instance.Value is first read.
        /// </summary>
        private static SQLiteAsyncConnection Database;
        private bool _IsTableCreated = false;

        public static readonly Lazy<GlideImageReferenceDatabase> Instance =
            new Lazy<GlideImageReferenceDatabase>(() => new GlideImageReferenceDatabase());

        private GlideImageReferenceDatabase()
        {
            Database = new SQLiteAsyncConnection(GlideImageStorageConstants.DatabasePath, GlideImageStorageConstants.Flags);
        }

        private async Task PrepareDataBase()
        {
            if (!_IsTableCreated)
            {
                CreateTableResult result = await Database.CreateTableAsync<GlideImageRefItem>().ConfigureAwait(false);
                // The flag becomes true only when the result is Created; if the table already
                // exists, the flag stays false and the next call checks again.
                _IsTableCreated = result == CreateTableResult.Created;
            }
        }

        public async Task<System.Collections.Generic.List<GlideImageRefItem>> GetItems()
        {
            await PrepareDataBase().ConfigureAwait(false);
            return await Database.Table<GlideImageRefItem>().ToListAsync().ConfigureAwait(false);
        }

        public async Task<GlideImageRefItem> GetItemAsyncById(int id)
        {
            await PrepareDataBase().ConfigureAwait(false);
            return await Database.Table<GlideImageRefItem>().FirstOrDefaultAsync(i => i.Id == id).ConfigureAwait(false);
        }

        public async Task<GlideImageRefItem> GetItemAsyncByUrl(string urlString)
        {
            await PrepareDataBase().ConfigureAwait(false);
            return await Database.Table<GlideImageRefItem>().FirstOrDefaultAsync(i => i.UrlImageLocation == urlString).ConfigureAwait(false);
        }

        public async Task<int> SaveItemAsync(GlideImageRefItem item)
        {
            await PrepareDataBase().ConfigureAwait(false);
            // An Id of 0 marks an item not yet stored, which is inserted; any other Id updates the
            // matching row. The returned int is the count of affected rows.
            return await (item.Id != 0 ? Database.UpdateAsync(item) : Database.InsertAsync(item)).ConfigureAwait(false);
        }

        public async  Task<int> DeleteItemAsync(GlideImageRefItem item)
        {
            await PrepareDataBase().ConfigureAwait(false);
            return await Database.DeleteAsync(item).ConfigureAwait(false);
        }

        public async Task<int> DeleteAllItemsAsync()
        {
            await PrepareDataBase().ConfigureAwait(false);
            return await Database.DeleteAllAsync<GlideImageRefItem>().ConfigureAwait(false);
        }
    }

    public class GlideImageRefItem
    {
        public GlideImageRefItem()
        {
        }

        /// <summary>
        /// AutoIncrement lets SQLite choose the key on insert, which is why SaveItemAsync treats 0
        /// as new.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string UrlImageLocation { get; set; }
    }

    public static class GlideImageStorageConstants
    {
        const string DatabaseFilename = "ImageRef.db3";

        public const SQLiteOpenFlags Flags =
            // open the database in read/write mode
            SQLiteOpenFlags.ReadWrite |
            // create the database if it doesn't exist
            SQLiteOpenFlags.Create |
            // enable multi-threaded database access
            SQLiteOpenFlags.SharedCache;

        public static string DatabasePath
        {
            get
            {
                // The path is recomputed on every read and places the database file in the app's
                // local application data folder.
                var basePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                return Path.Combine(basePath, DatabaseFilename);
            }
        }
    }

    /// <summary>
    /// Adds nothing to the base class; the constructor passes the identifier, both image locations
    /// and the progress object straight through.
    /// </summary>
    public class GlideImageTransfer : Transfer<ImageResource, ImageResource>
    {
        public GlideImageTransfer(
            TransferIdentifier identifier, ImageResource sourceLocation, ImageResource targetLocation, ITransferProgress transferProgress) :
            base(identifier, sourceLocation, targetLocation, transferProgress)
        {
        }
    }


    public class GlideImageTransferProgress : BaseTransferProgress
    {
        public GlideImageTransferProgress()
        {
            // Complete from construction: the status is Completed and the transferred and total
            // counts are equal, giving a full ratio.
            this.TransferStatus = Bellelin.Core.BLOBTransfer.TransferStatus.Completed;
            this.NumberOfBytesTransferred = 100;
            this.TotalNumberOfBytesToTransfer = 100;
        }
    }
}
