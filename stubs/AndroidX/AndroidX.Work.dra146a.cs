// Stand-in for AndroidX WorkManager's worker API (Xamarin.AndroidX.Work.Runtime binding; host) as the app's
// storage worker uses it; the work manager that runs it is in AndroidX.Work.dtg.cs.
namespace AndroidX.Work
{
	public abstract partial class ListenableWorker : Java.Lang.Object
	{
		protected ListenableWorker (Android.Content.Context context, WorkerParameters workerParams) { parameters = workerParams; }

		public abstract partial class Result : Java.Lang.Object
		{
			public static Result InvokeSuccess (Data outputData) => new Outcome (WorkInfo.State.Succeeded, outputData);
		}
	}

	public abstract partial class Worker : ListenableWorker
	{
		protected Worker (Android.Content.Context context, WorkerParameters workerParams) : base (context, workerParams) { }

		public abstract Result DoWork ();
	}

	public sealed partial class WorkerParameters : Java.Lang.Object
	{
	}

	public sealed partial class Data : Java.Lang.Object
	{
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder PutStringArray (string key, string[] value) { values[key] = value; return this; }

			public Data Build () => new Data (values);
		}
	}
}
