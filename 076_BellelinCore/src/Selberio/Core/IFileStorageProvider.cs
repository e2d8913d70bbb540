/*
 * Synchronous file and folder storage where every member is a Try method returning bool; reads and
 * folder listing hand back their data through out parameters, with text and binary overloads for
 * storing and reading.
 */
using System;

namespace Selberio.Core
{
    public interface IFileStorageProvider
    {
        bool TryCreateFolder(string path);

        bool TryRemoveFolder(String path);

        bool TryMoveFolder(string sourcePath, string destinationPath);

        bool TryCopyFolder(string sourcePath, string destinationPath);


        bool TryStoreFile(string filename, string data);

        bool TryStoreFile(string filename, byte[] data);

        bool TryReadFile(string filename, out string data);

        bool TryReadFile(string filename, out byte[] data);

        bool TryDeleteFile(string filename);

        bool TryListFolderFiles(string path, out string[] files);
    }
}
