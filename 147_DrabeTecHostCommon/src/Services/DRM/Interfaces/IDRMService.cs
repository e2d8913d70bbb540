/*
 * Contracts for services that map a stream URL to the one to play; the test variant adds a
 * live/replay choice.
 */
using System;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Services.DRM.Interfaces
{
    public interface IDRMService
    {
        string UniqueIdentifier { get; }
        Task<Uri> GetUrl(Uri url);
        void Close();
    }

    public interface ITestDRMService : IDRMService
    {
        Task<Uri> GetUrl(Uri url, bool isLive);
    }
}
