/*
 * Satisfies the DRM contract without doing any DRM work: it ignores the requested URL and returns
 * one of two fixed stream addresses. Every interface member is implemented explicitly and forwards
 * to a protected virtual member, so subclasses change behaviour by overriding those members.
 */
using System;
using System.Threading.Tasks;

using DrabeTec.Host.Common.Services.DRM.Interfaces;

namespace DrabeTec.Host.Common.Services.DRM
{
    public class SimulatorDRMService : ITestDRMService
    {
        private string _LiveStreamUrl 
            = "https://5b44cf20b0388.streamlock.net:8443/live/ngrp:live_all/playlist.m3u8";

        private string _ReplayStreamUrl
            = "https://5b44cf20b0388.streamlock.net:8443/vod/smil:bbb.smil/playlist.m3u8";

        protected virtual string UniqueIdentifier => "Simulator";

        string IDRMService.UniqueIdentifier => UniqueIdentifier;

        protected virtual void Close()
        { }

        protected virtual Task<Uri> GetUrl(Uri url, bool isLive)
        {
            return Task.FromResult(
                new Uri(isLive ? _LiveStreamUrl : _ReplayStreamUrl));
        }

        void IDRMService.Close()
        {
            Close();
        }
        Task<Uri> IDRMService.GetUrl(Uri url)
        {
            // Callers without a live flag always get the replay address, because false is passed
            // here.
            return GetUrl(url, false);
        }
        Task<Uri> ITestDRMService.GetUrl(Uri url, bool isLive)
        {
            return GetUrl(url, isLive);
        }
    }
}
