// Stand-in for the Google Cast framework of Google Play services (host: Xamarin.GooglePlayServices.Cast and
// .Cast.Framework, .Basement/.Base for Android.Gms.Common.Apis): com.google.android.gms.cast (CastDevice,
// Cast.MessageReceivedCallback, CastMediaControlIntent), com.google.android.gms.cast.framework (CastContext,
// SessionManager, Session, CastSession, SessionManagerListener, OptionsProvider, SessionProvider, CastOptions)
// and com.google.android.gms.common.api (Status, PendingResult, ResultCallback). No Java VM runs here: every call
// into Java returns its type's default, but for the one Cast receiver found on this machine (the cast route of the
// MediaRouter stand-in; named after this machine, at its loopback address) and the framework's one session manager:
// selecting that route starts a session on it (its listeners hear of it on the main looper), ending the session
// selects the default route again, and the session takes every message sent to it (kept on the device, in order, in
// Received), answering each send with a successful status.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Gms.Cast
{
	[Register ("com/google/android/gms/cast/CastDevice", DoNotGenerateAcw = true)]
	public partial class CastDevice : Java.Lang.Object
	{
		// The one receiver on this machine: its id and name come from the machine's name.
		public static CastDevice OnThisMachine { get; } = new CastDevice ();

		public static CastDevice GetFromBundle (global::Android.OS.Bundle bundle) => bundle?.CastDevice!;
		public virtual string DeviceId => "cast-" + global::System.Environment.MachineName.ToLowerInvariant ();
		public virtual string FriendlyName => global::System.Environment.MachineName;
		public virtual string DeviceVersion => "1.0";
		public virtual Java.Net.InetAddress IpAddress => new Java.Net.InetAddress (global::System.Net.IPAddress.Loopback);
		public virtual int ServicePort => 8009;

		// What was sent to the receiver: (namespace, message), in order.
		public global::System.Collections.Concurrent.ConcurrentQueue<(string Namespace, string Message)> Received { get; } = new ();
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
		internal const string CategoryCast = "com.google.android.gms.cast.CATEGORY_CAST";

		public static string CategoryForCast (string applicationId) => CategoryCast + "/" + applicationId;
	}
}

namespace Android.Gms.Cast.Framework
{
	[Register ("com/google/android/gms/cast/framework/CastContext", DoNotGenerateAcw = true)]
	public partial class CastContext : Java.Lang.Object
	{
		static readonly CastContext shared = new CastContext ();

		public static CastContext GetSharedInstance (global::Android.Content.Context context) => shared;
		public virtual SessionManager SessionManager => SessionManager.Shared;
	}

	[Register ("com/google/android/gms/cast/framework/SessionManager", DoNotGenerateAcw = true)]
	public partial class SessionManager : Java.Lang.Object
	{
		internal static SessionManager Shared { get; } = new SessionManager ();

		readonly List<ISessionManagerListener> listeners = new List<ISessionManagerListener> ();
		CastSession? current;
		int sessions;

		public virtual Session CurrentSession => current!;
		public virtual CastSession CurrentCastSession => current!;

		public virtual void AddSessionManagerListener (ISessionManagerListener listener)
		{
			lock (listeners)
				listeners.Add (listener);
		}

		public virtual void EndCurrentSession (bool stopCasting)
		{
			var session = current;
			if (session == null)
				return;
			current = null;
			global::AndroidX.MediaRouter.Media.MediaRouter.GetInstance (null!).SelectDefaultRoute ();
			Tell (l => l.OnSessionEnding (session));
			session.connected = false;
			Tell (l => l.OnSessionEnded (session, 0));
		}

		// The media router selected a route: a session starts on its cast device (none for the default route).
		internal void OnRouteSelected (global::Android.Gms.Cast.CastDevice? device)
		{
			EndCurrentSession (false);
			if (device == null)
				return;
			var session = new CastSession (device);
			current = session;
			var id = "session-" + global::System.Threading.Interlocked.Increment (ref sessions);
			Tell (l => l.OnSessionStarting (session));
			session.connected = true;
			Tell (l => l.OnSessionStarted (session, id));
		}

		void Tell (Action<ISessionManagerListener> call)
		{
			List<ISessionManagerListener> told;
			lock (listeners)
				told = listeners.ToList ();
			global::Android.OS.Looper.MainLooper!.Post (() => told.ForEach (call));
		}
	}

	[Register ("com/google/android/gms/cast/framework/Session", DoNotGenerateAcw = true)]
	public abstract partial class Session : Java.Lang.Object
	{
		internal volatile bool connected;

		public virtual bool IsConnected => connected;
		public virtual bool IsConnecting => default;
		public virtual bool IsResuming => default;
	}

	[Register ("com/google/android/gms/cast/framework/CastSession", DoNotGenerateAcw = true)]
	public partial class CastSession : Session
	{
		readonly global::Android.Gms.Cast.CastDevice device;
		readonly Dictionary<string, global::Android.Gms.Cast.CastClass.IMessageReceivedCallback> messageCallbacks = new ();

		internal CastSession (global::Android.Gms.Cast.CastDevice device) => this.device = device;

		public virtual global::Android.Gms.Cast.CastDevice CastDevice => device;

		public virtual global::Android.Gms.Common.Apis.PendingResult SendMessage (string @namespace, string message)
		{
			device.Received.Enqueue ((@namespace, message));
			return new global::Android.Gms.Common.Apis.CompletedPendingResult (new global::Android.Gms.Common.Apis.Statuses (connected ? 0 : 15));
		}

		public virtual void SetMessageReceivedCallbacks (string @namespace, global::Android.Gms.Cast.CastClass.IMessageReceivedCallback callbacks)
		{
			lock (messageCallbacks)
				messageCallbacks[@namespace] = callbacks;
		}

		public virtual void RemoveMessageReceivedCallbacks (string @namespace)
		{
			lock (messageCallbacks)
				messageCallbacks.Remove (@namespace);
		}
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
		// Status codes as Play services gives them: 0 success, 15 timeout (no session to send on).
		internal Statuses (int statusCode) => StatusCode = statusCode;

		public Statuses Status => this;
		public bool IsCanceled => default;
		public bool IsSuccess => StatusCode <= 0;
		public int StatusCode { get; }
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

	// A send's result, already known: its listener and callback are told on the main looper, as Play services does.
	sealed partial class CompletedPendingResult : PendingResult
	{
		readonly Statuses status;

		internal CompletedPendingResult (Statuses status) => this.status = status;

		public override void AddStatusListener (IStatusListener callback) => global::Android.OS.Looper.MainLooper!.Post (() => callback.OnComplete (status));
		public override void SetResultCallback (IResultCallback callback) => global::Android.OS.Looper.MainLooper!.Post (() => callback.OnResult (status));
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		// A cast route's extras: the CastDevice that CastDevice.GetFromBundle reads.
		internal global::Android.Gms.Cast.CastDevice? CastDevice { get; set; }
	}
}
