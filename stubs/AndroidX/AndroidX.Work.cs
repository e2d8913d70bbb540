// Stand-in for AndroidX WorkManager (Xamarin.AndroidX.Work.Runtime binding; host) as 146's stream download service
// and its foreground worker use it: the work manager runs each work request it is given (in this file), the
// data and requests keep what they are built with.
using System;
using Android.Runtime;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace AndroidX.Work
{
	[Register ("androidx/work/Operation", "", "AndroidX.Work.IOperationInvoker")]
	public partial interface IOperation : IJavaObject, Java.Interop.IJavaPeerable, IDisposable
	{
	}

	[Register ("androidx/work/WorkRequest", DoNotGenerateAcw = true)]
	public abstract partial class WorkRequest : Java.Lang.Object
	{
		public virtual Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => id; }
	}

	[Register ("androidx/work/OneTimeWorkRequest", DoNotGenerateAcw = true)]
	public sealed partial class OneTimeWorkRequest : WorkRequest
	{
		[Register ("androidx/work/OneTimeWorkRequest$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder (Type workerClass) { request.WorkerClass = workerClass; }

			[Register ("setInputData", "(Landroidx/work/Data;)Landroidx/work/WorkRequest$Builder;", "")]
			public Builder SetInputData (Data inputData) { request.InputData = inputData; return this; }

			[Register ("addTag", "(Ljava/lang/String;)Landroidx/work/WorkRequest$Builder;", "")]
			public Builder AddTag (string tag) { request.Tags.Add (tag); return this; }

			[Register ("build", "()Landroidx/work/WorkRequest;", "")]
			public OneTimeWorkRequest Build () => request;
		}
	}

	[Register ("androidx/work/ExistingWorkPolicy", DoNotGenerateAcw = true)]
	public sealed partial class ExistingWorkPolicy : Java.Lang.Object
	{
		[Register ("REPLACE")]
		public static ExistingWorkPolicy Replace { get; } = new ExistingWorkPolicy ();
	}

	[Register ("androidx/work/WorkManager", DoNotGenerateAcw = true)]
	public abstract partial class WorkManager : Java.Lang.Object
	{
		[Register ("getInstance", "(Landroid/content/Context;)Landroidx/work/WorkManager;", "")]
		public static WorkManager GetInstance (Android.Content.Context context) => instance;

		[Register ("enqueue", "(Landroidx/work/WorkRequest;)Landroidx/work/Operation;", "")]
		public virtual IOperation Enqueue (WorkRequest workRequest) { Run (workRequest); return default; }

		[Register ("enqueueUniqueWork", "(Ljava/lang/String;Landroidx/work/ExistingWorkPolicy;Landroidx/work/OneTimeWorkRequest;)Landroidx/work/Operation;", "")]
		public virtual IOperation EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work) { Run (work); return default; }

		[Register ("getWorkInfoByIdLiveData", "(Ljava/util/UUID;)Landroidx/lifecycle/LiveData;", "")]
		public virtual AndroidX.Lifecycle.LiveData GetWorkInfoByIdLiveData (Java.Util.UUID id) => InfoOf (id);

		[Register ("cancelWorkById", "(Ljava/util/UUID;)Landroidx/work/Operation;", "")]
		public virtual IOperation CancelWorkById (Java.Util.UUID id) { Cancel (id); return default; }
	}

	[Register ("androidx/work/WorkInfo", DoNotGenerateAcw = true)]
	public sealed partial class WorkInfo : Java.Lang.Object
	{
		public Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => id; }

		public Data OutputData { [Register ("getOutputData", "()Landroidx/work/Data;", "")] get => outputData; }

		public Data Progress { [Register ("getProgress", "()Landroidx/work/Data;", "")] get => progress; }

		public System.Collections.Generic.ICollection<string> Tags { [Register ("getTags", "()Ljava/util/Set;", "")] get => tags; }

		[Register ("getState", "()Landroidx/work/WorkInfo$State;", "")]
		public State GetState () => state;

		[Register ("androidx/work/WorkInfo$State", DoNotGenerateAcw = true)]
		public sealed partial class State : Java.Lang.Object
		{
			[Register ("ENQUEUED")]
			public static State Enqueued { get; } = new State ("ENQUEUED");
			[Register ("RUNNING")]
			public static State Running { get; } = new State ("RUNNING");
			[Register ("SUCCEEDED")]
			public static State Succeeded { get; } = new State ("SUCCEEDED");
			[Register ("FAILED")]
			public static State Failed { get; } = new State ("FAILED");
			[Register ("CANCELLED")]
			public static State Cancelled { get; } = new State ("CANCELLED");
		}
	}

	[Register ("androidx/work/ForegroundInfo", DoNotGenerateAcw = true)]
	public sealed partial class ForegroundInfo : Java.Lang.Object
	{
		[Register (".ctor", "(ILandroid/app/Notification;)V", "")]
		public ForegroundInfo (int notificationId, Android.App.Notification notification) { }
	}

	public abstract partial class ListenableWorker
	{
		public Data InputData { [Register ("getInputData", "()Landroidx/work/Data;", "")] get => parameters?.InputData; }

		public Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => parameters?.Id; }

		[Register ("setForegroundAsync", "(Landroidx/work/ForegroundInfo;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public Java.Lang.Object SetForegroundAsync (ForegroundInfo foregroundInfo) => default;

		[Register ("setProgressAsync", "(Landroidx/work/Data;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public Java.Lang.Object SetProgressAsync (Data data) { WorkManager.Progress (Id, data); return default; }

		[Register ("onStopped", "()V", "GetOnStoppedHandler")]
		public virtual void OnStopped () { }

		public abstract partial class Result
		{
			[Register ("failure", "()Landroidx/work/ListenableWorker$Result;", "")]
			public static Result InvokeFailure () => new Outcome (WorkInfo.State.Failed, new Data ());

			[Register ("failure", "(Landroidx/work/Data;)Landroidx/work/ListenableWorker$Result;", "")]
			public static Result InvokeFailure (Data outputData) => new Outcome (WorkInfo.State.Failed, outputData);
		}
	}

	public sealed partial class Data
	{
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string? GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;

		[Register ("getBoolean", "(Ljava/lang/String;Z)Z", "")]
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

		[Register ("getInt", "(Ljava/lang/String;I)I", "")]
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		[Register ("getStringArray", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public string[]? GetStringArray (string key) => values.TryGetValue (key, out var v) ? v as string[] : null;

		public sealed partial class Builder
		{
			[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, string? value) { values[key] = value; return this; }

			[Register ("putBoolean", "(Ljava/lang/String;Z)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, bool value) { values[key] = value; return this; }

			[Register ("putInt", "(Ljava/lang/String;I)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, int value) { values[key] = value; return this; }
		}
	}
}

// Stand-in for AndroidX WorkManager (Xamarin.AndroidX.Work.Runtime binding; host): the work manager that runs the work
// the app enqueues, as Android's does. Each work request runs once, on its own thread: the worker class is made with
// the application context and the request's input data and id, its DoWork runs, and the work's info (state, tags,
// progress, output data) goes through the request's work-info live data, whose observers are called on the main
// looper with its latest value, as androidx LiveData calls them. Cancelling a work stops its worker (OnStopped).
namespace AndroidX.Work
{
	public abstract partial class WorkRequest
	{
		readonly Java.Util.UUID id = new Java.Util.UUID ();
		internal Type? WorkerClass;
		internal Data? InputData;
		internal readonly HashSet<string> Tags = new HashSet<string> ();
	}

	public sealed partial class OneTimeWorkRequest
	{
		public sealed partial class Builder
		{
			readonly OneTimeWorkRequest request = new OneTimeWorkRequest ();
		}
	}

	public sealed partial class WorkerParameters
	{
		internal Java.Util.UUID? Id;
		internal Data? InputData;
	}

	public sealed partial class Data
	{
		readonly Dictionary<string, object?> values;

		public Data () => values = new Dictionary<string, object?> ();

		Data (Dictionary<string, object?> built) => values = new Dictionary<string, object?> (built);

		public sealed partial class Builder
		{
			readonly Dictionary<string, object?> values = new Dictionary<string, object?> ();
		}
	}

	public abstract partial class ListenableWorker
	{
		readonly WorkerParameters? parameters;

		public abstract partial class Result
		{
			internal sealed class Outcome : Result
			{
				internal readonly WorkInfo.State State;
				internal readonly Data Output;

				internal Outcome (WorkInfo.State state, Data? output)
				{
					State = state;
					Output = output ?? new Data ();
				}
			}
		}
	}

	public sealed partial class WorkInfo
	{
		readonly Java.Util.UUID id;
		readonly State state;
		readonly ICollection<string> tags;
		readonly Data outputData, progress;

		internal WorkInfo (Java.Util.UUID id, State state, ICollection<string> tags, Data? outputData, Data? progress)
		{
			this.id = id;
			this.state = state;
			this.tags = tags;
			this.outputData = outputData ?? new Data ();
			this.progress = progress ?? new Data ();
		}

		public override string ToString () => $"WorkInfo {{ {state}, [{string.Join (", ", tags)}] }}";

		public sealed partial class State
		{
			readonly string name;

			State (string name) => this.name = name;

			public override string ToString () => name;
		}
	}

	public abstract partial class WorkManager
	{
		sealed class Manager : WorkManager
		{
		}

		sealed class Work
		{
			public readonly WorkRequest Request;
			public readonly WorkInfoLiveData Info = new WorkInfoLiveData ();
			public ListenableWorker? Worker;
			public volatile bool Cancelled;

			public Work (WorkRequest request) => Request = request;
		}

		static readonly WorkManager instance = new Manager ();
		static readonly ConcurrentDictionary<Java.Util.UUID, Work> works = new ConcurrentDictionary<Java.Util.UUID, Work> ();

		static Work WorkOf (WorkRequest request) => works.GetOrAdd (request.Id, _ => new Work (request));

		static void Post (Work work, WorkInfo.State state, Data? output, Data? progress) =>
			work.Info.Value = new WorkInfo (work.Request.Id, state, work.Request.Tags, output, progress);

		static void Run (WorkRequest request)
		{
			var work = WorkOf (request);
			Post (work, WorkInfo.State.Enqueued, null, null);
			new System.Threading.Thread (() => {
				ListenableWorker.Result result;
				try {
					var parameters = new WorkerParameters { Id = request.Id, InputData = request.InputData ?? new Data () };
					var worker = (ListenableWorker) Activator.CreateInstance (request.WorkerClass!, Android.App.Application.Context, parameters)!;
					work.Worker = worker;
					Post (work, WorkInfo.State.Running, null, null);
					result = ((Worker) worker).DoWork ();
				} catch (Exception e) {
					Console.WriteLine (e);
					result = ListenableWorker.Result.InvokeFailure ();
				}
				if (work.Cancelled)
					return;
				var outcome = result as ListenableWorker.Result.Outcome;
				Post (work, outcome?.State ?? WorkInfo.State.Failed, outcome?.Output, null);
			}) { IsBackground = true, Name = "work " + request.WorkerClass?.Name }.Start ();
		}

		internal static void Progress (Java.Util.UUID? id, Data data)
		{
			if (id != null && works.TryGetValue (id, out var work) && !work.Cancelled)
				Post (work, WorkInfo.State.Running, null, data);
		}

		static void Cancel (Java.Util.UUID? id)
		{
			if (id == null || !works.TryGetValue (id, out var work) || work.Cancelled)
				return;
			work.Cancelled = true;
			work.Worker?.OnStopped ();
			Post (work, WorkInfo.State.Cancelled, null, null);
		}

		static AndroidX.Lifecycle.LiveData InfoOf (Java.Util.UUID id) =>
			works.TryGetValue (id, out var work) ? work.Info : new WorkInfoLiveData ();

		// A work's info: each observer is called on the main looper with the latest value it has not had yet.
		sealed class WorkInfoLiveData : AndroidX.Lifecycle.MutableLiveData
		{
			readonly Dictionary<AndroidX.Lifecycle.IObserver, int> observers = new Dictionary<AndroidX.Lifecycle.IObserver, int> ();
			int version;

			public override Java.Lang.Object? Value {
				get => base.Value;
				set {
					lock (observers) {
						base.Value = value;
						version++;
					}
					new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (Dispatch);
				}
			}

			public override void ObserveForever (AndroidX.Lifecycle.IObserver observer)
			{
				lock (observers)
					observers.TryAdd (observer, 0);
				Dispatch ();
			}

			public override void RemoveObserver (AndroidX.Lifecycle.IObserver observer)
			{
				lock (observers)
					observers.Remove (observer);
			}

			void Dispatch ()
			{
				List<AndroidX.Lifecycle.IObserver> due;
				Java.Lang.Object? value;
				lock (observers) {
					value = base.Value;
					if (value == null)
						return;
					due = new List<AndroidX.Lifecycle.IObserver> ();
					foreach (var o in observers)
						if (o.Value < version)
							due.Add (o.Key);
					foreach (var o in due)
						observers[o] = version;
				}
				// The observer's onChanged, as the Java side calls it (the stand-in's IObserver names no members).
				foreach (var o in due)
					o.GetType ().GetMethod ("OnChanged", new[] { typeof (Java.Lang.Object) })?.Invoke (o, new object?[] { value });
			}
		}
	}
}

// Stand-in for AndroidX WorkManager's worker API (Xamarin.AndroidX.Work.Runtime binding; host) as the app's
// storage worker uses it; the work manager that runs it is in this file.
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
