/*
 * Declares one asynchronous getter that returns the current device identifier as a string.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.SDK.HTTP
{
    public interface IReadOnlySystemService 
    {
        Task<String> CurrentDeviceId();
    }
}
