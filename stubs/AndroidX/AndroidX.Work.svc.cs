// Stand-in for AndroidX WorkManager (Xamarin.AndroidX.Work.Runtime binding; host) as 146's stream download service
// and its foreground worker use it: no work is scheduled or run here, so every call returns its type's default and
// the builders return themselves.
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
		public virtual Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => default; }
	}

	[Register ("androidx/work/OneTimeWorkRequest", DoNotGenerateAcw = true)]
	public sealed partial class OneTimeWorkRequest : WorkRequest
	{
		[Register ("androidx/work/OneTimeWorkRequest$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder (Type workerClass) { }

			[Register ("setInputData", "(Landroidx/work/Data;)Landroidx/work/WorkRequest$Builder;", "")]
			public Builder SetInputData (Data inputData) => this;

			[Register ("addTag", "(Ljava/lang/String;)Landroidx/work/WorkRequest$Builder;", "")]
			public Builder AddTag (string tag) => this;

			[Register ("build", "()Landroidx/work/WorkRequest;", "")]
			public OneTimeWorkRequest Build () => new OneTimeWorkRequest ();
		}
	}

	[Register ("androidx/work/ExistingWorkPolicy", DoNotGenerateAcw = true)]
	public sealed partial class ExistingWorkPolicy : Java.Lang.Object
	{
		[Register ("REPLACE")]
		public static ExistingWorkPolicy Replace => default;
	}

	[Register ("androidx/work/WorkManager", DoNotGenerateAcw = true)]
	public abstract partial class WorkManager : Java.Lang.Object
	{
		[Register ("getInstance", "(Landroid/content/Context;)Landroidx/work/WorkManager;", "")]
		public static WorkManager GetInstance (Android.Content.Context context) => default;

		[Register ("enqueue", "(Landroidx/work/WorkRequest;)Landroidx/work/Operation;", "")]
		public virtual IOperation Enqueue (WorkRequest workRequest) => default;

		[Register ("enqueueUniqueWork", "(Ljava/lang/String;Landroidx/work/ExistingWorkPolicy;Landroidx/work/OneTimeWorkRequest;)Landroidx/work/Operation;", "")]
		public virtual IOperation EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work) => default;

		[Register ("getWorkInfoByIdLiveData", "(Ljava/util/UUID;)Landroidx/lifecycle/LiveData;", "")]
		public virtual AndroidX.Lifecycle.LiveData GetWorkInfoByIdLiveData (Java.Util.UUID id) => default;

		[Register ("cancelWorkById", "(Ljava/util/UUID;)Landroidx/work/Operation;", "")]
		public virtual IOperation CancelWorkById (Java.Util.UUID id) => default;
	}

	[Register ("androidx/work/WorkInfo", DoNotGenerateAcw = true)]
	public sealed partial class WorkInfo : Java.Lang.Object
	{
		public Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => default; }

		public Data OutputData { [Register ("getOutputData", "()Landroidx/work/Data;", "")] get => default; }

		public Data Progress { [Register ("getProgress", "()Landroidx/work/Data;", "")] get => default; }

		public System.Collections.Generic.ICollection<string> Tags { [Register ("getTags", "()Ljava/util/Set;", "")] get => default; }

		[Register ("getState", "()Landroidx/work/WorkInfo$State;", "")]
		public State GetState () => default;

		[Register ("androidx/work/WorkInfo$State", DoNotGenerateAcw = true)]
		public sealed partial class State : Java.Lang.Object
		{
			[Register ("ENQUEUED")]
			public static State Enqueued => default;
			[Register ("RUNNING")]
			public static State Running => default;
			[Register ("SUCCEEDED")]
			public static State Succeeded => default;
			[Register ("FAILED")]
			public static State Failed => default;
			[Register ("CANCELLED")]
			public static State Cancelled => default;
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
		public Data InputData { [Register ("getInputData", "()Landroidx/work/Data;", "")] get => default; }

		public Java.Util.UUID Id { [Register ("getId", "()Ljava/util/UUID;", "")] get => default; }

		[Register ("setForegroundAsync", "(Landroidx/work/ForegroundInfo;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public Java.Lang.Object SetForegroundAsync (ForegroundInfo foregroundInfo) => default;

		[Register ("setProgressAsync", "(Landroidx/work/Data;)Lcom/google/common/util/concurrent/ListenableFuture;", "")]
		public Java.Lang.Object SetProgressAsync (Data data) => default;

		[Register ("onStopped", "()V", "GetOnStoppedHandler")]
		public virtual void OnStopped () { }

		public abstract partial class Result
		{
			[Register ("failure", "()Landroidx/work/ListenableWorker$Result;", "")]
			public static Result InvokeFailure () => default;

			[Register ("failure", "(Landroidx/work/Data;)Landroidx/work/ListenableWorker$Result;", "")]
			public static Result InvokeFailure (Data outputData) => default;
		}
	}

	public sealed partial class Data
	{
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string? GetString (string key) => default;

		[Register ("getBoolean", "(Ljava/lang/String;Z)Z", "")]
		public bool GetBoolean (string key, bool defaultValue) => default;

		[Register ("getInt", "(Ljava/lang/String;I)I", "")]
		public int GetInt (string key, int defaultValue) => default;

		[Register ("getStringArray", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public string[]? GetStringArray (string key) => default;

		public sealed partial class Builder
		{
			[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, string? value) => this;

			[Register ("putBoolean", "(Ljava/lang/String;Z)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, bool value) => this;

			[Register ("putInt", "(Ljava/lang/String;I)Landroidx/work/Data$Builder;", "")]
			public Builder Put (string key, int value) => this;
		}
	}
}
