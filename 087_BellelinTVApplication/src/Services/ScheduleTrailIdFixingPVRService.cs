/*
 * Decorates a PVR service so that single and series recording requests first make sure the airing
 * carries a usable ScheduleTrailId. The lookup runs when the airing does not convert to a
 * BTAIntegration.Model.Airing with a ScheduleTrailId above zero. It fetches the channel list
 * again, then the airings of that channel between the airing's start and end, and the airing with
 * the same Id replaces the one passed in. Any failure on that path keeps the original airing, and
 * scheduling goes ahead either way.
 */
using System.Linq;
using Bellelin.TV.Core;
using Bellelin.TV.Services.PVRService;
using Bellelin.TV.BTAIntegration.Services.PVRService;

namespace Bellelin.TV.Application.Services
{
  public class ScheduleTrailIdFixingPVRService : PVRServiceDecorator
  {
    public ScheduleTrailIdFixingPVRService(
      IPVRService decoratedObject,
      TV.Services.AiringService.TaskBased.IAiringService airingService,
      TV.Services.ChannelService.IChannelService channelService
      ) : base(decoratedObject)
    {
      AiringService = airingService ?? throw new System.ArgumentNullException(nameof(airingService));
      ChannelService = channelService ?? throw new System.ArgumentNullException(nameof(channelService));
    }

    protected virtual TV.Services.AiringService.TaskBased.IAiringService AiringService { get; }
    protected virtual TV.Services.ChannelService.IChannelService ChannelService { get; }

    protected override async System.Threading.Tasks.Task<IScheduleRecordingResult> ScheduleRecording(DataModel.IAiringDataModel airingDataModel, System.Nullable<System.Threading.CancellationToken> cancellationToken)
    {
      airingDataModel = await CheckAndFixScheduleTrailId(airingDataModel).ConfigureAwait(continueOnCapturedContext: false);
      return await base.ScheduleRecording(airingDataModel, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
    }

    protected override async System.Threading.Tasks.Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(DataModel.IAiringDataModel airingDataModel, uint? episodesToKeep, System.Nullable<System.Threading.CancellationToken> cancellationToken)
    {
      airingDataModel = await CheckAndFixScheduleTrailId(airingDataModel).ConfigureAwait(continueOnCapturedContext: false);
      return await base.ScheduleSeriesRecording(airingDataModel, episodesToKeep, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
    }

    protected virtual async System.Threading.Tasks.Task<DataModel.IAiringDataModel> CheckAndFixScheduleTrailId(DataModel.IAiringDataModel airing)
    {
      // A null ScheduleTrailId and a value of 0 both count as missing and start the lookup below.
      if (airing.ConvertDecorating<DataModel.IAiringDataModel, BTAIntegration.Model.Airing>() is BTAIntegration.Model.Airing rb && rb.ScheduleTrailId.HasValue && rb.ScheduleTrailId.Value > 0ul)
      {
        // Return value was already fine, nothing to do
      }
      else
      {
        // Execute a workaround and fix the return value, if possible.
        try
        {
          TV.Services.ChannelService.IGetChannelsResult getChannelsResult = await ChannelService.GetChannels().ConfigureAwait(continueOnCapturedContext: false);
          // The airing request takes channel models rather than ids, so the channel list is
          // searched for the one whose Id equals airing.ChannelId. A null result or a null channel
          // list leaves channelDataModel null, and the lookup ends there.
          DataModel.IChannelDataModel channelDataModel = getChannelsResult?.Channels?.FirstOrDefault(ch => ch.Id == airing.ChannelId);
          if (channelDataModel != null)
          {
            TV.Services.AiringService.IGetAiringsResult getAiringsResult = await AiringService.GetAirings(
              new CDNIntegration.Services.GetAiringsRequest(
                channels: new System.Collections.Generic.List<DataModel.IChannelDataModel>() { channelDataModel },
                from: airing.Start,
                to: airing.End
              )
            ).ConfigureAwait(continueOnCapturedContext: false);

            if (getAiringsResult.IsSuccess)
            {
              // The replacement is matched by Id only and is used as found, without checking its
              // ScheduleTrailId again.
              DataModel.IAiringDataModel fixedAiringDataModel = getAiringsResult.Airings?.FirstOrDefault(a => a.Id == airing.Id);
              if (fixedAiringDataModel != null)
              {
                airing = fixedAiringDataModel;
              }
            }
          } // else ... we'll just miss that CMS-fix...
        }
        catch (System.Exception)
        {
          // whatever!
        }

      }

      // Returns the fetched replacement when one was found. After a missing channel, a failed
      // result, no matching airing or any exception, it returns the airing it was given.
      return airing;
    }
  }
}
