using System;
using Bellelin.Core.Providers;

namespace DrabeTec.Droid.Providers
{
    /// <summary>
    /// Provides the folder the app's file storage is rooted at: the app's private files folder
    /// (what the Personal special folder is on Android).
    /// </summary>
    public class FileStorageDirectoryProvider : BaseValueProvider<string>
    {
        protected override string GetValue()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
    }
}
