/*
 * A WorkManager job that lists saved streams, turns each one into a JSON string with Gson, and
 * returns them in a success result as a string array under KEY_JSONARRAY_STREAMINFOS.
 */
using System.Linq;
using Android.App;
using Android.Content;
using AndroidX.Work;
using GoogleGson;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read;
using Result = AndroidX.Work.ListenableWorker.Result;

namespace DrabeTec.Droid.Services.DTG
{
    public class ReadStorageWorker : Worker
    {
        public const string TAG = nameof(ReadStorageWorker);

        public const string KEY_JSONARRAY_STREAMINFOS = "JSONARRAY_STREAMINFOS";

        public ReadStorageWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
        {
        }

        public override Result DoWork()
        {
            // Uses the application context rather than the one given to the constructor; any
            // exception here leaves DoWork, since nothing catches it.
            var streamInfos = new StoredStreamInfoRetrieverImplementation().FetchListOfSavedStreams(Application.Context);

            var gson = new Gson();
            var jsonStreamArray = streamInfos.Select(item => gson.ToJson(item)).ToArray();

            return Result.InvokeSuccess(new AndroidX.Work.Data.Builder().PutStringArray(KEY_JSONARRAY_STREAMINFOS, jsonStreamArray).Build());
        }
    }
}
