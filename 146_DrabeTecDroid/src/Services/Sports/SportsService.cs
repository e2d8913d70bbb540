/*
 * Wraps three sports commands (content card, matches and videos), and each load follows the same
 * pattern: check CanExecute, run the command, and turn its outcome into a task completed through a
 * TaskCompletionSource. There are three failure routes: the command cannot run, it returns an
 * unsuccessful result, or its task fails. Each is reported through the exception reporting service
 * under this class's name and an operation label. Each also yields a null value rather than a
 * faulted task, so callers must null-check what they get.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DrabeTec.Droid.Extensions;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.TaskBased;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Services.Sports
{
    public class SportsService : ISportsService
    {
        private const string ScreenName = nameof(SportsService);

        private readonly IGetRedDevilsWorldCupContentCardCommand _getWorldCupContentCardCommand;
        private readonly IGetRedDevilsWorldCupMatchesCommand _getWorldCupMatchesCommand;
        private readonly IGetRedDevilsWorldCupVideosCommand _getWorldCupVideosCommand;
        private readonly IExceptionReportingService _exceptionReportingService;

        /// <summary>
        /// The videos command comes before the matches command in the parameter list, the reverse
        /// of the field order, so positional wiring must follow this signature.
        /// </summary>
        public SportsService(
            IGetRedDevilsWorldCupContentCardCommand getWorldCupContentCardCommand,
            IGetRedDevilsWorldCupVideosCommand getWorldCupVideosCommand, 
            IGetRedDevilsWorldCupMatchesCommand getWorldCupMatchesCommand,
            IExceptionReportingService exceptionReportingService)
        {
            _getWorldCupContentCardCommand = getWorldCupContentCardCommand;
            _getWorldCupMatchesCommand = getWorldCupMatchesCommand;
            _getWorldCupVideosCommand = getWorldCupVideosCommand;
            _exceptionReportingService = exceptionReportingService;
        }
        
        public Task<ContentCard> LoadWorldCupContentCardAsync()
        {
            // The source stays pending until one of the continuation callbacks or the
            // can't-execute branch sets its result.
            var tcs = new TaskCompletionSource<ContentCard>();

            if (_getWorldCupContentCardCommand.CanExecute())
            {
                var loadWorldCupContentCardTask = _getWorldCupContentCardCommand.Execute();

                // ContinueTask receives two callbacks: the first inspects the command's outcome,
                // and the second reads the task's Exception and reports it as a customer-origin
                // failure.
                tcs.ContinueTask(loadWorldCupContentCardTask, (Action) (() =>
                {
                    // Unwraps the task's value and then that value's own Result wrapper; a null at
                    // either level goes to the error branch below with a null error.
                    var result = loadWorldCupContentCardTask?.Result?.Result;
                    if (result != null && result.IsSuccessful)
                    {
                        var response = result.Result;
                        // TrySetResult is used throughout, so a second completion attempt is
                        // ignored instead of throwing. A successful result may still carry a null
                        // card, which passes through unchanged.
                        tcs.TrySetResult(response);
                    }
                    else
                    {
                        // Logged as a command error rather than an exception; result?.Error passes
                        // null when nothing came back at all.
                        _exceptionReportingService.LogCcError(result?.Error, ScreenName, "GetWorldCupContentCard");
                        tcs.TrySetResult(null);
                    }
                }), (Action) (() =>
                {
                    _exceptionReportingService.LogException(loadWorldCupContentCardTask.Exception, ScreenName,
                        "GetWorldCupContentCard", ReportingOrigin.Customer);
                    tcs.TrySetResult(null);
                }));
            }
            else
            {
                _exceptionReportingService.LogCantExecute(ScreenName, "GetWorldCupContentCard");
                // Completes synchronously, so the returned task is already finished when the
                // command cannot run.
                tcs.TrySetResult(null);
            }

            return tcs.Task;
        }
        
        public Task<IList<Match>> LoadWorldCupMatchesAsync()
        {
            var tcs = new TaskCompletionSource<IList<Match>>();

            if (_getWorldCupMatchesCommand.CanExecute())
            {
                var loadWorldCupMatchesTask = _getWorldCupMatchesCommand.Execute();

                tcs.ContinueTask(loadWorldCupMatchesTask, (Action) (() => 
                {
                    // Same unwrapping as the content card load; a successful result holding a null
                    // list also reaches the caller as null, indistinguishable from a failure.
                    var result = loadWorldCupMatchesTask?.Result?.Result;
                    if (result != null && result.IsSuccessful)
                    {
                        var matches = result?.Result;
                        tcs.TrySetResult(matches);
                    }
                    else
                    {
                        _exceptionReportingService.LogCcError(result?.Error, ScreenName, "GetWorldCupMatches");
                        tcs.TrySetResult(null);
                    }
                }), (Action) (() => 
                {
                    _exceptionReportingService.LogException(loadWorldCupMatchesTask.Exception, ScreenName, 
                        "GetWorldCupMatches", ReportingOrigin.Customer);
                    tcs.TrySetResult(null);
                }));
            }
            else
            {
                _exceptionReportingService.LogCantExecute(ScreenName, "GetWorldCupMatches");
                tcs.TrySetResult(null);
            }
            
            return tcs.Task;
        }
        
        public Task<IList<Video>> LoadWorldCupVideosAsync()
        {
            var tcs = new TaskCompletionSource<IList<Video>>();

            if (_getWorldCupVideosCommand.CanExecute())
            {
                var loadWorldCupVideosTask = _getWorldCupVideosCommand.Execute();

                tcs.ContinueTask(loadWorldCupVideosTask, (Action) (() => 
                {
                    // Same two-level unwrap; only IsSuccessful decides between passing the list on
                    // and logging the error.
                    var result = loadWorldCupVideosTask?.Result?.Result;
                    if (result != null && result.IsSuccessful)
                    {
                        var videos = result.Result;
                        tcs.TrySetResult(videos);
                    }
                    else
                    {
                        _exceptionReportingService.LogCcError(result?.Error, ScreenName, "GetWorldCupVideos");
                        tcs.TrySetResult(null);
                    }
                }), (Action) (() => 
                {
                    _exceptionReportingService.LogException(loadWorldCupVideosTask.Exception, ScreenName, "GetWorldCupVideos",
                        ReportingOrigin.Customer);
                    tcs.TrySetResult(null);
                }));
            }
            else
            {
                _exceptionReportingService.LogCantExecute(ScreenName, "GetWorldCupVideos");
                tcs.TrySetResult(null);
            }
            
            return tcs.Task;
        }
    }
}
