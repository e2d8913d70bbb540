using System;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;

namespace Bellelin.Instrumentation.AppLifecycleMessages
{
	/// <summary>
	/// A message about the life of the app on a client: the account set or logged out, the app foregrounded or
	/// backgrounded.
	/// </summary>
	public abstract class BaseAppLifecycleMessage : BaseMessage
	{
		protected BaseAppLifecycleMessage(DateTime timestamp, UIInvocationPoint uIInvocationPoint, MessageTrigger messageTrigger, ClientIdentifier context)
			: base(uIInvocationPoint, messageTrigger)
		{
			EventDate = timestamp;
			ClientIdentifier = context;
		}

		public DateTime EventDate { get; }

		public ClientIdentifier ClientIdentifier { get; }
	}

	/// <summary>
	/// The user's account has been set (the app was launched and logged in).
	/// </summary>
	public class UserAccountIsSet : BaseAppLifecycleMessage
	{
		public UserAccountIsSet(DateTime timestamp, UIInvocationPoint uIInvocationPoint, MessageTrigger messageTrigger, ClientIdentifier context)
			: base(timestamp, uIInvocationPoint, messageTrigger, context)
		{
		}
	}

	/// <summary>
	/// The app has been shut down or the user logged out.
	/// </summary>
	public class AppShutdownOrLoggedOut : BaseAppLifecycleMessage
	{
		public AppShutdownOrLoggedOut(DateTime timestamp, UIInvocationPoint uIInvocationPoint, MessageTrigger messageTrigger, ClientIdentifier context)
			: base(timestamp, uIInvocationPoint, messageTrigger, context)
		{
		}
	}

	/// <summary>
	/// The app has come to the foreground.
	/// </summary>
	public class AppForegroundedMessage : BaseAppLifecycleMessage
	{
		public AppForegroundedMessage(DateTime timestamp, UIInvocationPoint uIInvocationPoint, MessageTrigger messageTrigger, ClientIdentifier context)
			: base(timestamp, uIInvocationPoint, messageTrigger, context)
		{
		}
	}

	/// <summary>
	/// The app has gone to the background.
	/// </summary>
	public class AppBackgroundedMessage : BaseAppLifecycleMessage
	{
		public AppBackgroundedMessage(DateTime timestamp, UIInvocationPoint uIInvocationPoint, MessageTrigger messageTrigger, ClientIdentifier context)
			: base(timestamp, uIInvocationPoint, messageTrigger, context)
		{
		}
	}
}
