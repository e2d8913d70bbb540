/*
 * Schedules a series recording for the current user by running the ScheduleSeriesRecordingForUser
 * use case with the series detail service, user provider and converter given at construction. The
 * command accepts either a bare airing or a full input model. The airing form is wrapped in an
 * input model with no episodes-to-keep value and then goes through the same checked path.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser;
using Bellelin.TV.DomainModel;



namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// Combining both command interfaces lets one object serve callers that hold either an airing
	/// or a complete input model.
	/// </summary>
	public interface IScheduleSeriesRecordingForUserCommand :
		ICommand<IAiring, Task<ResponseModel>>,
		ICommand<InputModel, Task<ResponseModel>>
	{

	}

	public class ScheduleSeriesRecordingForUserCommand : IScheduleSeriesRecordingForUserCommand
	{
		protected virtual ISeriesDetailService SeriesDetailService { get; }

		protected virtual IReadOnlyUserProvider UserProvider { get; }

		protected virtual IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

		/// <inheritdoc />
		public ScheduleSeriesRecordingForUserCommand(ISeriesDetailService seriesDetailService, IReadOnlyUserProvider userProvider, IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
		{
			SeriesDetailService = seriesDetailService;
			UserProvider = userProvider;
			DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
		}

		/// <inheritdoc />
		public Task<ResponseModel> Execute(InputModel parameter)
		{
			// A null input model, or an airing whose CanScheduleForSeriesRecording is false, makes
			// CanExecute false, and this throws InvalidOperationException.
			if (!CanExecute(parameter))
			{
				throw new InvalidOperationException();
			}

			// A new use case instance is built for each call, so no state carries over between
			// executions.
			return
				new ScheduleSeriesRecordingForUser(SeriesDetailService, UserProvider, DomainSeriesDetailToMessageSeriesDetailConverter)
					.Execute(parameter);
		}

		public virtual bool CanExecute(IAiring parameter)
		{
			return parameter?.CanScheduleForSeriesRecording ?? false;
		}

		public virtual bool CanExecute(InputModel parameter)
		{
			return parameter?.Airing.CanScheduleForSeriesRecording ?? false;
		}

		Task<ResponseModel> ICommand<IAiring, Task<ResponseModel>>.Execute(IAiring parameter)
		{
			// For example, a schedulable airing becomes an input model with EpisodesToKeep null,
			// which the public Execute then checks again before running the use case.
			var inputModel = new InputModel { Airing = parameter, EpisodesToKeep = null };

			return Execute(inputModel);
		}

		Task<ResponseModel> ICommand<InputModel, Task<ResponseModel>>.Execute(InputModel parameter)
		{
			return Execute(parameter);
		}
	}
}
