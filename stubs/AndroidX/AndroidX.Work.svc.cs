// Stand-in for AndroidX WorkManager (Xamarin.AndroidX.Work.Runtime binding; host) as 146's stream download service
// and its foreground worker use it: the work manager runs each work request it is given (AndroidX.Work.dtg.cs), the
// data and requests keep what they are built with.
using System;
using Android.Runtime;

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
