// Stand-in for the UI library's PreferencesHelper (host, Kotlin): no Java VM runs here, so the static methods the
// app calls are carried out here over the app's shared preferences, which keep what is saved so it is read back.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences
{
	static class PreferencesHelperStandIn
	{
		// The library's preferences file and terms key, as the app reads them back (146 TvApplication: "pxPreferences",
		// "termsAccepted") to skip the terms on a later start.
		const string PreferencesFile = "pxPreferences", TermsAndConditionsAccepted = "termsAccepted";
		const string HDCPFallback = "hdcpFallback";
		// The keys PreferencesHelper names (KeyAccountId, ...).
		const string KeyAccountId = "accountId", KeyAccountNumber = "accountNumber", KeySubscriberId = "subscriberId", KeyUserProfile = "userProfile";

		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/utils/preferences/PreferencesHelper"] = Invoke;

		static SharedPreferencesStore Preferences =>
			(SharedPreferencesStore) Android.App.Application.Context!.GetSharedPreferences (PreferencesFile, FileCreationMode.Private)!;

		static string? Text (long handle) => JNIEnv.GetString ((IntPtr) handle, JniHandleOwnership.DoNotTransfer);

		// args [0] is the context; the rest are the method's own arguments.
		static object? Invoke (string method, long [] args)
		{
			var preferences = Preferences;
			switch (method) {
			case "getPreferences": return preferences;
			case "areTermsAndConditionsAccepted": return preferences.Get (TermsAndConditionsAccepted) is true;
			case "setTermsAndConditionsAccepted": preferences.Set (TermsAndConditionsAccepted, true); return null;
			case "resetTermsAndConditionsAccepted": preferences.Set (TermsAndConditionsAccepted, null); return null;
			case "getBooleanValue": return preferences.Get (Text (args [1])) is true;
			case "saveBooleanValue": preferences.Set (Text (args [1]), args [2] != 0); return null;
			case "getStringValue": return preferences.Get (Text (args [1])) as string;
			case "saveStringValue": preferences.Set (Text (args [1]), Text (args [2])); return null;
			case "getAccountId": return preferences.Get (KeyAccountId) as string;
			case "saveAccountId": preferences.Set (KeyAccountId, Text (args [1])); return null;
			case "saveAccountNumber": preferences.Set (KeyAccountNumber, Text (args [1])); return null;
			case "saveSubscriptionId": preferences.Set (KeySubscriberId, Text (args [1])); return null;
			case "getUserProfile": return preferences.Get (KeyUserProfile) as string;
			case "resetAccountAndSubscriptionInfo":
				preferences.Set (KeyAccountId, null);
				preferences.Set (KeyAccountNumber, null);
				preferences.Set (KeySubscriberId, null);
				return null;
			case "cacheHDCPFallbackState": preferences.Set (HDCPFallback, args [1] != 0); return null;
			case "shouldUseHDCPFallbackStream": return preferences.Get (HDCPFallback) is true;
			default: return null;
			}
		}
	}
}

namespace Android.Content
{
	public partial class SharedPreferencesStore
	{
		internal object? Get (string? key)
		{
			lock (values)
				return values.TryGetValue (key ?? string.Empty, out var value) ? value : null;
		}

		// A null value removes the key.
		internal void Set (string? key, object? value)
		{
			lock (values) {
				if (value == null)
					values.Remove (key ?? string.Empty);
				else
					values [key ?? string.Empty] = value;
			}
		}
	}
}
