// Stand-in for AndroidX WorkManager (Xamarin.AndroidX.Work.Runtime binding; host): the work manager that runs the work
// the app enqueues, as Android's does. Each work request runs once, on its own thread: the worker class is made with
// the application context and the request's input data and id, its DoWork runs, and the work's info (state, tags,
// progress, output data) goes through the request's work-info live data, whose observers are called on the main
// looper with its latest value, as androidx LiveData calls them. Cancelling a work stops its worker (OnStopped).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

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
