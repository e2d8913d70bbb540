// Stand-in for the Google Cast framework of Google Play services (host: Xamarin.GooglePlayServices.Cast and
// .Cast.Framework, .Basement/.Base for Android.Gms.Common.Apis): com.google.android.gms.cast (CastDevice,
// Cast.MessageReceivedCallback, CastMediaControlIntent), com.google.android.gms.cast.framework (CastContext,
// SessionManager, Session, CastSession, SessionManagerListener, OptionsProvider, SessionProvider, CastOptions)
// and com.google.android.gms.common.api (Status, PendingResult, ResultCallback). No Java VM runs here: every call
// into Java returns its type's default.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Cast
{
	[Register ("com/google/android/gms/cast/CastDevice", DoNotGenerateAcw = true)]
	public partial class CastDevice : Java.Lang.Object
	{
		public static CastDevice GetFromBundle (global::Android.OS.Bundle bundle) => default;
		public virtual string DeviceId => default;
		public virtual string FriendlyName => default;
		public virtual string DeviceVersion => default;
		public virtual Java.Net.InetAddress IpAddress => default;
		public virtual int ServicePort => default;
	}

	[Register ("com/google/android/gms/cast/Cast", DoNotGenerateAcw = true)]
	public sealed partial class CastClass : Java.Lang.Object
	{
		[Register ("com/google/android/gms/cast/Cast$MessageReceivedCallback", DoNotGenerateAcw = true)]
		public partial interface IMessageReceivedCallback : IJavaObject, IDisposable
		{
			void OnMessageReceived (CastDevice castDevice, string @namespace, string message);
		}
	}

	[Register ("com/google/android/gms/cast/CastMediaControlIntent", DoNotGenerateAcw = true)]
	public sealed partial class CastMediaControlIntent : Java.Lang.Object
	{
		public static string CategoryForCast (string applicationId) => default;
	}
}

namespace Android.Gms.Cast.Framework
{
	[Register ("com/google/android/gms/cast/framework/CastContext", DoNotGenerateAcw = true)]
	public partial class CastContext : Java.Lang.Object
	{
		public static CastContext GetSharedInstance (global::Android.Content.Context context) => default;
		public virtual SessionManager SessionManager => default;
	}

	[Register ("com/google/android/gms/cast/framework/SessionManager", DoNotGenerateAcw = true)]
	public partial class SessionManager : Java.Lang.Object
	{
		public virtual Session CurrentSession => default;
		public virtual CastSession CurrentCastSession => default;
		public virtual void AddSessionManagerListener (ISessionManagerListener listener) { }
		public virtual void EndCurrentSession (bool stopCasting) { }
	}

	[Register ("com/google/android/gms/cast/framework/Session", DoNotGenerateAcw = true)]
	public abstract partial class Session : Java.Lang.Object
	{
		public virtual bool IsConnected => default;
		public virtual bool IsConnecting => default;
		public virtual bool IsResuming => default;
	}

	[Register ("com/google/android/gms/cast/framework/CastSession", DoNotGenerateAcw = true)]
	public partial class CastSession : Session
	{
		public virtual global::Android.Gms.Common.Apis.PendingResult SendMessage (string @namespace, string message) => default;
		public virtual void SetMessageReceivedCallbacks (string @namespace, global::Android.Gms.Cast.CastClass.IMessageReceivedCallback callbacks) { }
		public virtual void RemoveMessageReceivedCallbacks (string @namespace) { }
	}

	[Register ("com/google/android/gms/cast/framework/SessionManagerListener", DoNotGenerateAcw = true)]
	public partial interface ISessionManagerListener : IJavaObject, IDisposable
	{
		void OnSessionEnded (Java.Lang.Object session, int error);
		void OnSessionEnding (Java.Lang.Object session);
		void OnSessionResumed (Java.Lang.Object session, bool wasSuspended);
		void OnSessionResumeFailed (Java.Lang.Object session, int error);
		void OnSessionResuming (Java.Lang.Object session, string sessionId);
		void OnSessionStarted (Java.Lang.Object session, string sessionId);
		void OnSessionStartFailed (Java.Lang.Object session, int error);
		void OnSessionStarting (Java.Lang.Object session);
		void OnSessionSuspended (Java.Lang.Object session, int reason);
	}

	[Register ("com/google/android/gms/cast/framework/SessionProvider", DoNotGenerateAcw = true)]
	public abstract partial class SessionProvider : Java.Lang.Object
	{
	}

	[Register ("com/google/android/gms/cast/framework/OptionsProvider", DoNotGenerateAcw = true)]
	public partial interface IOptionsProvider : IJavaObject, IDisposable
	{
		IList<SessionProvider> GetAdditionalSessionProviders (global::Android.Content.Context appContext);
		CastOptions GetCastOptions (global::Android.Content.Context appContext);
	}

	[Register ("com/google/android/gms/cast/framework/CastOptions", DoNotGenerateAcw = true)]
	public partial class CastOptions : Java.Lang.Object
	{
		[Register ("com/google/android/gms/cast/framework/CastOptions$Builder", DoNotGenerateAcw = true)]
		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder () { }
			public Builder SetReceiverApplicationId (string applicationId) => default;
			public CastOptions Build () => default;
		}
	}
}

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Result", DoNotGenerateAcw = true)]
	public partial interface IResult : IJavaObject, IDisposable
	{
		Statuses Status { get; }
	}

	[Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
	public sealed partial class Statuses : Java.Lang.Object, IResult
	{
		public Statuses Status => default;
		public bool IsCanceled => default;
		public bool IsSuccess => default;
		public int StatusCode => default;
		public string StatusMessage => default;
	}

	[Register ("com/google/android/gms/common/api/ResultCallback", DoNotGenerateAcw = true)]
	public partial interface IResultCallback : IJavaObject, IDisposable
	{
		void OnResult (Java.Lang.Object result);
	}

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	public abstract partial class PendingResult : Java.Lang.Object
	{
		[Register ("com/google/android/gms/common/api/PendingResult$StatusListener", DoNotGenerateAcw = true)]
		public partial interface IStatusListener : IJavaObject, IDisposable
		{
			void OnComplete (Statuses p0);
		}

		public virtual void AddStatusListener (IStatusListener callback) { }
		public virtual void SetResultCallback (IResultCallback callback) { }
	}
}
