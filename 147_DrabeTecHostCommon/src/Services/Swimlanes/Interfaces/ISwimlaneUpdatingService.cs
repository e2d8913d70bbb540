/*
 * Combines swim lane loading, its update events and disposal, and adds async pause and resume
 * hooks.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

public interface ISwimlaneUpdatingService : ISwimlaneService, ISwimlaneUpdateNotifier, IDisposable
{
    public Task OnResume();

    public Task OnPause();
} 
