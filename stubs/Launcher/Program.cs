// The launcher: a stand-in for Android's part in starting the app, for this machine, where no Android runs. It
// finds the application class ([Application]) and the launcher activity ([Activity(MainLauncher = true)]) as
// Android reads them from the manifest, creates the application and calls OnCreate, and starts the launcher
// activity and each activity the app asks for by intent. The screens of the app's UI library are not run: in
// their place the launcher reads typed lines from standard input, each naming the view model a screen asks the
// application for (through Create(Class), as the screens do) and, optionally, the method the screen calls on it:
//
//   SplashViewModel                      creates the view model through the application's Create(Class)
//   LoginViewModel OnCodeReceived abc    calls a method on it (created first if needed) with the arguments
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
					var viewModel = GetViewModel (words[0]);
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
			PrintViewModels ();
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

		static object? GetViewModel (string name)
		{
			if (viewModels.TryGetValue (name, out var existing))
				return existing;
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
				.Where (m => string.Equals (m.Name, methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters ().Length == arguments.Count)
				.OrderBy (m => !m.IsPublic)
				.FirstOrDefault ();
			if (method == null) {
				Console.WriteLine ($"no method {methodName} with {arguments.Count} argument(s) on {viewModel.GetType ().Name}");
				return;
			}
			Run ($"{method.Name}", () => {
				var values = method.GetParameters ().Select ((p, i) => Convert (arguments[i], p.ParameterType)).ToArray ();
				var result = method.Invoke (viewModel, values);
				if (result is Task task)
					task.Wait (TimeSpan.FromSeconds (30));
				var value = result is Task ? result.GetType ().GetProperty ("Result")?.GetValue (result) : result;
				if (method.ReturnType != typeof (void) && method.ReturnType != typeof (Task))
					Console.WriteLine ($"returned: {Format (value)}");
			});
		}

		static object? Convert (string text, Type type)
		{
			if (text == "null")
				return null;
			var target = Nullable.GetUnderlyingType (type) ?? type;
			if (target == typeof (string))
				return text;
			if (target.IsEnum)
				return Enum.Parse (target, text, true);
			if (target == typeof (Java.Lang.String) || target == typeof (Java.Lang.Object))
				return new Java.Lang.String (text);
			if (target == typeof (Java.Lang.Boolean))
				return new Java.Lang.Boolean (bool.Parse (text));
			if (target == typeof (Java.Lang.Integer))
				return new Java.Lang.Integer (int.Parse (text));
			if (target.IsInterface)
				return HostObject.Create (target, text);
			return System.Convert.ChangeType (text, target, System.Globalization.CultureInfo.InvariantCulture);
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
						if (holder == null || !TryRead (holder, out var value))
							continue;
						var key = $"{name}.{member.Name.TrimStart ('_')}";
						var text = Format (value);
						// An event's call posts null again: the number of posts tells it apart.
						var posted = holder is AndroidX.Lifecycle.LiveData liveData ? liveData.Posted : 0;
						var seen = printed.TryGetValue (key, out var before);
						printed[key] = $"{posted}:{text}";
						if (seen ? before == printed[key] : value == null && posted == 0)
							continue;
						Console.WriteLine ($"  {key} = {text}");
					}
				}
			}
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
			case Java.Lang.String or Java.Lang.Boolean or Java.Lang.Integer or Java.Lang.Long or Java.Lang.Double:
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
}
