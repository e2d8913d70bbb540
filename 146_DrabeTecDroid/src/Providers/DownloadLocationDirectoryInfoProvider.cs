using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace DrabeTec.Droid.Providers
{
    /// <summary>
    /// Provides the base folder downloads are stored under; the BTA and boot caches make their own
    /// subfolders in it. It is the app's private files folder, the same one the file storage uses.
    /// </summary>
    public class DownloadLocationDirectoryInfoProvider : BaseValueProvider<DirectoryInfo>
    {
        protected override Task<DirectoryInfo> GetValue(CancellationToken? cancellationToken)
        {
            return Task.FromResult(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal)));
        }
    }
}
