// The launcher: a stand-in for Android's part in starting the app, for this machine, where no Android runs. It
// finds the application class ([Application]) and the launcher activity ([Activity(MainLauncher = true)]) as
// Android reads them from the manifest, creates the application and calls OnCreate, and starts the launcher
// activity and each activity the app asks for by intent. The screens of the app's UI library are not run: in
// their place the launcher reads typed lines from standard input, each naming the view model a screen asks the
// application for (through Create(Class), as the screens do) and, optionally, the method the screen calls on it:
//
//   SplashViewModel                      creates the view model through the application's Create(Class)
//   LoginViewModel OnCodeReceived abc    calls a method on it (created first if needed) with the arguments
//   player UserPressedPlay               the user acts on a view the app was handed (a host object argument, here
//                                        "player"): calls the event listener the app set on it
//   wait 5                               waits five seconds for the app's background work
//   quit
//
// After each line it prints what the view models have posted to their LiveData and observables since the last
// line, and the activities the app has asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Launcher
{
	public static class Program
	{
		static readonly Dictionary<string, object> viewModels = new Dictionary<string, object> ();
		static readonly Dictionary<string, string> printed = new Dictionary<string, string> ();
		static readonly Dictionary<Type, Android.App.Service> services = new Dictionary<Type, Android.App.Service> ();
		// The listener the app gives a host object (the player view's event listener), by the host object's name: a
		// line "player UserPressedPlay" is the user acting on that view.
		internal static readonly Dictionary<string, object> listeners = new Dictionary<string, object> ();
		static Android.App.Application? application;
		static Android.App.Activity? currentActivity;
		static Assembly app = null!;

		public static int Main (string[] args)
		{
			app = Assembly.Load ("BellelinTV");
			var applicationType = app.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<Android.App.ApplicationAttribute> () != null);
			if (applicationType == null) {
				Console.WriteLine ("No [Application] class in the app.");
				return 1;
			}
			Console.WriteLine ($"application: {applicationType.FullName}");
			// The app's private files folder, which Android gives every app and .NET reads as the Personal folder
			// (on Linux the XDG documents folder): one under the temp folder unless one is set.
			if (Environment.GetEnvironmentVariable ("XDG_DOCUMENTS_DIR") == null)
				Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", System.IO.Directory.CreateDirectory (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "bellelin-files")).FullName);
			// The installed package, as Android reads it from the manifest: here the app assembly's name and version.
			Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager (app.GetName ().Name!, app.GetName ().Version!.ToString ());
			application = (Android.App.Application) Activator.CreateInstance (applicationType)!;
			Run ("OnCreate", () => application.OnCreate ());

			var launcherActivity = app.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<Android.App.ActivityAttribute> ()?.MainLauncher == true);
			if (launcherActivity != null)
				StartActivity (new Android.Content.Intent (application, launcherActivity));
			Settle ();

			string? line;
			while ((line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				if (line.Length == 0 || line.StartsWith ("#"))
					continue;
				Console.WriteLine ($"> {line}");
				var words = Split (line);
				if (words[0] == "quit")
					break;
				if (words[0] == "wait") {
					Thread.Sleep (TimeSpan.FromSeconds (words.Count > 1 ? double.Parse (words[1], System.Globalization.CultureInfo.InvariantCulture) : 1));
				} else {
					var viewModel = listeners.TryGetValue (words[0], out var listener) ? listener : GetViewModel (words[0]);
					if (viewModel != null && words.Count > 1)
						Call (viewModel, words[1], words.Skip (2).ToList ());
				}
				Settle ();
			}
			return 0;
		}

		static void Run (string what, Action action)
		{
			try {
				action ();
			} catch (Exception e) {
				Console.WriteLine ($"{what} failed: {Describe (e)}");
			}
		}

		static string Describe (Exception e)
		{
			while (e is TargetInvocationException or AggregateException && e.InnerException != null)
				e = e.InnerException!;
			return $"{e.GetType ().Name}: {e.Message}";
		}

		// Gives the app's background work a moment, then prints what changed and starts the activities asked for.
		static void Settle ()
		{
			for (int round = 0; round < 20; round++) {
				Thread.Sleep (100);
				bool started = false;
				while (Android.Content.Context.StartedIntents.TryDequeue (out var intent)) {
					StartActivity (intent);
					started = true;
				}
				if (!started && round >= 4)
					break;
			}
			while (Android.Content.Context.StartedServices.TryDequeue (out var serviceIntent)) {
				Console.WriteLine ($"service: {serviceIntent.ActivityType?.Name}");
				if (serviceIntent.ActivityType != null)
					StartService (serviceIntent.ActivityType, serviceIntent);
			}
			foreach (var (type, service) in services.Where (s => s.Value.IsStopRequested).ToList ()) {
				services.Remove (type);
				Run ($"{type.Name} OnDestroy", service.OnDestroy);
				Console.WriteLine ($"service stopped: {type.Name}");
			}
			PrintViewModels ();
			while (Android.App.Notification.Shown.TryDequeue (out var shown))
				Console.WriteLine ($"notification {shown.Id}: {shown.Notification}");
			while (Android.Gms.Cast.CastDevice.OnThisMachine.Received.TryDequeue (out var message))
				Console.WriteLine ($"cast device {Android.Gms.Cast.CastDevice.OnThisMachine.FriendlyName} received: {message.Message}");
		}

		static void StartActivity (Android.Content.Intent intent)
		{
			var type = intent.ActivityType;
			var extras = string.Join (", ", intent.ExtraValues.Select (e => $"{e.Key}={Format (e.Value)}"));
			Console.WriteLine ($"activity: {type?.Name ?? "(none)"}{(extras.Length > 0 ? $" ({extras})" : "")}");
			if (type == null || type.IsAbstract)
				return;
			Android.App.Activity? activity = null;
			Run ($"starting {type.Name}", () => activity = (Android.App.Activity) Activator.CreateInstance (type)!);
			if (activity == null)
				return;
			activity.Intent = intent;
			var previous = currentActivity;
			currentActivity = activity;
			foreach (var callbacks in application!.ActivityLifecycleCallbacks.ToList ()) {
				Run ("lifecycle", () => {
					if (previous != null)
						callbacks.OnActivityPaused (previous);
					callbacks.OnActivityCreated (activity, null);
					callbacks.OnActivityStarted (activity);
					callbacks.OnActivityResumed (activity);
					if (previous != null)
						callbacks.OnActivityStopped (previous);
				});
			}
		}

		// A service asked for by intent (or named on a line, as the system's dispatch starts it): created and started
		// once, as Android does, then given each start command.
		static Android.App.Service? StartService (Type type, Android.Content.Intent? intent)
		{
			if (!services.TryGetValue (type, out var service)) {
				Run ($"starting {type.Name}", () => {
					service = (Android.App.Service) Activator.CreateInstance (type)!;
					service.OnCreate ();
				});
				if (service == null)
					return null;
				services[type] = service;
			}
			if (intent != null)
				Run ($"{type.Name} OnStartCommand", () => service.OnStartCommand (intent, 0, 1));
			return service;
		}

		static object? GetViewModel (string name)
		{
			if (viewModels.TryGetValue (name, out var existing))
				return existing;
			if (app.GetTypes ().FirstOrDefault (t => t.Name == name && typeof (Android.App.Service).IsAssignableFrom (t)) is { } serviceType) {
				Console.WriteLine ($"service: {serviceType.Name}");
				return StartService (serviceType, null);
			}
			var type = app.GetTypes ().FirstOrDefault (t => t.Name == name && typeof (AndroidX.Lifecycle.ViewModel).IsAssignableFrom (t))
				?? app.GetTypes ().FirstOrDefault (t => t.FullName == name);
			if (type == null) {
				Console.WriteLine ($"no view model class {name}");
				return null;
			}
			object? viewModel = null;
			var create = application!.GetType ().GetMethod ("Create", new[] { typeof (Java.Lang.Class) });
			Run ($"Create({name})", () => viewModel = create!.Invoke (application, new object?[] { Java.Lang.Class.FromType (type) }));
			if (viewModel == null)
				return null;
			Console.WriteLine ($"view model: {name} is {viewModel.GetType ().FullName}");
			viewModels[name] = viewModel;
			return viewModel;
		}

		static void Call (object viewModel, string methodName, List<string> arguments)
		{
			// The screens also call the view model's protected overrides (startUi, ...) from the Java side.
			var method = viewModel.GetType ().GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where (m => (string.Equals (m.Name, methodName, StringComparison.OrdinalIgnoreCase) || m.Name.EndsWith ("." + methodName)) && m.GetParameters ().Length == arguments.Count)
				.OrderBy (m => !m.IsPublic)
				.FirstOrDefault ();
			if (method == null) {
				Console.WriteLine ($"no method {methodName} with {arguments.Count} argument(s) on {viewModel.GetType ().Name}");
				return;
			}
			Run ($"{method.Name}", () => {
				var values = method.GetParameters ().Select ((p, i) => Convert (arguments[i], p.ParameterType, viewModel)).ToArray ();
				var result = method.Invoke (viewModel, values);
				if (result is Task task)
					task.Wait (TimeSpan.FromSeconds (30));
				var value = result is Task ? result.GetType ().GetProperty ("Result")?.GetValue (result) : result;
				if (method.ReturnType != typeof (void) && method.ReturnType != typeof (Task))
					Console.WriteLine ($"returned: {Format (value)}");
			});
		}

		static object? Convert (string text, Type type, object viewModel)
		{
			if (text == "null")
				return null;
			var target = Nullable.GetUnderlyingType (type) ?? type;
			// "Devices[0]": an item of a list the view model has posted (the item the user picks on the screen);
			// "HubViewModel.CategoryFiltersLiveData[0]": one another screen's view model has posted (picked there, handed on);
			// "SwimlanesLiveData[0].ContentList[1]": an item of a list that a posted item holds (a tile of a row).
			var item = System.Text.RegularExpressions.Regex.Match (text, @"^(?:(\w+)\.)?(\w+)\[(\d+)\](?:\.(\w+)\[(\d+)\])?$");
			if (item.Success && !target.IsPrimitive && target != typeof (string)) {
				var picked = Posted (item.Groups[1].Success ? viewModels.GetValueOrDefault (item.Groups[1].Value) ?? viewModel : viewModel, item.Groups[2].Value)?
					.Cast<object?> ().ElementAtOrDefault (int.Parse (item.Groups[3].Value));
				return !item.Groups[4].Success ? picked : (picked?.GetType ().GetProperty (item.Groups[4].Value)?.GetValue (picked) as IEnumerable)?
					.Cast<object?> ().ElementAtOrDefault (int.Parse (item.Groups[5].Value));
			}
			// "Page.Tabs[0].TileGroups[0].TilesList[1]": an item down the lists that a posted object holds (a tile of a page's row).
			var path = System.Text.RegularExpressions.Regex.Match (text, @"^(\w+)((?:\.\w+\[\d+\]){2,})$");
			if (path.Success && !target.IsPrimitive && target != typeof (string)) {
				object? at = PostedValue (viewModel, path.Groups[1].Value);
				foreach (System.Text.RegularExpressions.Match step in System.Text.RegularExpressions.Regex.Matches (path.Groups[2].Value, @"\.(\w+)\[(\d+)\]"))
					at = (at?.GetType ().GetProperty (step.Groups[1].Value)?.GetValue (at) as IEnumerable)?.Cast<object?> ().ElementAtOrDefault (int.Parse (step.Groups[2].Value));
				return at;
			}
			// A push message's data as "key=value;key=value", as the messaging service gets it.
			if (target == typeof (Firebase.Messaging.RemoteMessage)) {
				var message = new Firebase.Messaging.RemoteMessage ();
				foreach (var pair in text.Split (';', StringSplitOptions.RemoveEmptyEntries))
					message.Data[pair.Split ('=', 2)[0]] = pair.Split ('=', 2).ElementAtOrDefault (1) ?? "";
				return message;
			}
			// "Downloads[0].SerializedIdentifier": a text a posted item holds (the id the screen hands on for the picked item).
			var held = System.Text.RegularExpressions.Regex.Match (text, @"^(?:(\w+)\.)?(\w+)\[(\d+)\]\.(\w+)$");
			if (held.Success && target == typeof (string)) {
				var picked = Posted (held.Groups[1].Success ? viewModels.GetValueOrDefault (held.Groups[1].Value) ?? viewModel : viewModel, held.Groups[2].Value)?
					.Cast<object?> ().ElementAtOrDefault (int.Parse (held.Groups[3].Value));
				return picked?.GetType ().GetProperty (held.Groups[4].Value)?.GetValue (picked)?.ToString ();
			}
			if (target == typeof (string))
				return text;
			if (target.IsEnum)
				return Enum.Parse (target, text, true);
			// A Java enum's constant by its Java name (HOME), as the screen hands it over.
			if (typeof (Java.Lang.Enum).IsAssignableFrom (target))
				return target.GetProperties (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (p => p.PropertyType == target &&
					p.GetCustomAttribute<Android.Runtime.RegisterAttribute> ()?.Name == text)?.GetValue (null);
			if (target == typeof (Java.Lang.String) || target == typeof (Java.Lang.Object))
				return new Java.Lang.String (text);
			if (target == typeof (Java.Lang.Boolean))
				return new Java.Lang.Boolean (bool.Parse (text));
			if (target == typeof (Java.Lang.Integer))
				return new Java.Lang.Integer (int.Parse (text));
			// A day the screen picks (the guide's date bar): a calendar at that date, as 2026-12-15.
			if (typeof (Java.Util.Calendar).IsAssignableFrom (target))
				return new Java.Util.GregorianCalendar (DateTime.Parse (text, System.Globalization.CultureInfo.InvariantCulture));
			// A host object the screen hands over (the player view): it records the calls the app makes on it.
			if (target.IsInterface)
				return HostObject.Create (target, text);
			return System.Convert.ChangeType (text, target, System.Globalization.CultureInfo.InvariantCulture);
		}

		static IEnumerable? Posted (object viewModel, string name) => PostedValue (viewModel, name) as IEnumerable;

		static object? PostedValue (object viewModel, string name)
		{
			for (var type = viewModel.GetType (); type != null && type != typeof (object); type = type.BaseType)
				foreach (var field in type.GetFields (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if ((field.Name.TrimStart ('_') == name || field.Name == $"<{name}>k__BackingField") && field.GetValue (viewModel) is { } holder && TryRead (holder, out var value))
						return value;
			return null;
		}

		static void PrintViewModels ()
		{
			foreach (var (name, viewModel) in viewModels) {
				for (var type = viewModel.GetType (); type != null && type != typeof (object); type = type.BaseType) {
					foreach (var member in type.GetMembers (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
						object? holder;
						try {
							holder = member switch {
								FieldInfo f => f.GetValue (viewModel),
								PropertyInfo p when p.GetIndexParameters ().Length == 0 => p.GetValue (viewModel),
								_ => null,
							};
						} catch {
							continue;
						}
						// A map of LiveData (the guide's rows, one per channel): each entry as its own LiveData.
						if (holder is IDictionary map && holder is not AndroidX.Lifecycle.LiveData) {
							foreach (DictionaryEntry entry in map)
								if (entry.Value != null && TryRead (entry.Value, out var row))
									Print ($"{name}.{member.Name.TrimStart ('_')}[{entry.Key}]", entry.Value, row);
							continue;
						}
						if (holder == null || !TryRead (holder, out var value))
							continue;
						Print ($"{name}.{member.Name.TrimStart ('_')}", holder, value);
					}
				}
			}
		}

		static void Print (string key, object holder, object? value)
		{
			var text = Format (value);
			// An event's call posts null again: the number of posts tells it apart.
			var posted = holder is AndroidX.Lifecycle.LiveData liveData ? liveData.Posted : 0;
			var seen = printed.TryGetValue (key, out var before);
			printed[key] = $"{posted}:{text}";
			if (seen ? before == printed[key] : value == null && posted == 0)
				return;
			Console.WriteLine ($"  {key} = {text}");
		}

		// Reads a LiveData's value or a behaviour subject's latest value.
		static bool TryRead (object holder, out object? value)
		{
			value = null;
			var type = holder.GetType ();
			bool isLiveData = false, isSubject = false;
			for (var t = type; t != null; t = t.BaseType) {
				isLiveData |= t.Name.Contains ("LiveData");
				isSubject |= t.Name.StartsWith ("BehaviorSubject");
			}
			if (!isLiveData && !isSubject)
				return false;
			try {
				value = type.GetProperty ("Value")?.GetValue (holder);
			} catch {
				return false;
			}
			return true;
		}

		static string Format (object? value, int depth = 0)
		{
			switch (value) {
			case null:
				return "null";
			case string s:
				return s;
			case Java.Lang.String or Java.Lang.Boolean or Java.Lang.Integer or Java.Lang.Long or Java.Lang.Double or Java.Lang.Enum:
				return value.ToString () ?? "";
			case IEnumerable list when depth < 2:
				return "[" + string.Join (", ", list.Cast<object?> ().Take (20).Select (v => Format (v, depth + 1))) + "]";
			}
			var type = value.GetType ();
			if (type.IsPrimitive || type.IsEnum || value is decimal or DateTime or DateTimeOffset or TimeSpan)
				return value.ToString () ?? "";
			if (depth >= 2)
				return type.Name;
			var properties = type.GetProperties (BindingFlags.Public | BindingFlags.Instance)
				.Where (p => p.GetIndexParameters ().Length == 0 && p.DeclaringType != typeof (Java.Lang.Object) && p.DeclaringType?.Namespace?.StartsWith ("Java.") != true)
				.Take (12)
				.Select (p => {
					try {
						return $"{p.Name}: {Format (p.GetValue (value), depth + 1)}";
					} catch {
						return null;
					}
				})
				.Where (p => p != null);
			return $"{type.Name} {{ {string.Join (", ", properties)} }}";
		}

		static List<string> Split (string line)
		{
			var words = new List<string> ();
			var current = new System.Text.StringBuilder ();
			bool quoted = false;
			foreach (var c in line) {
				if (c == '"') {
					quoted = !quoted;
				} else if (char.IsWhiteSpace (c) && !quoted) {
					if (current.Length > 0) {
						words.Add (current.ToString ());
						current.Clear ();
					}
				} else {
					current.Append (c);
				}
			}
			if (current.Length > 0)
				words.Add (current.ToString ());
			return words;
		}
	}

	// The host object a screen hands to the app (the player view it plays in, ...): no Java runs here, so it prints
	// each call the app makes on it, with its arguments, and answers its type's default.
	public class HostObject : DispatchProxy
	{
		string name = "";
		public static object Create (Type type, string name)
		{
			var host = DispatchProxy.Create (type, typeof (HostObject));
			((HostObject) host).name = name;
			return host;
		}

		protected override object? Invoke (MethodInfo? method, object?[]? args)
		{
			if (method == null)
				return null;
			if (method.Name == "SetEventListener" && args?.Length == 1 && args[0] != null)
				Program.listeners[name] = args[0]!;
			if (!method.IsSpecialName)
				Console.WriteLine ($"{name}: {method.Name}({string.Join (", ", (args ?? Array.Empty<object?> ()).Select (a => a?.ToString () ?? "null"))})");
			return method.ReturnType.IsValueType && method.ReturnType != typeof (void) ? Activator.CreateInstance (method.ReturnType) : null;
		}
	}
}
