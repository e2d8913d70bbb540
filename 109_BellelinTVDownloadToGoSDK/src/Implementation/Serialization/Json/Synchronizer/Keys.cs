/*
 * Holds the JSON property names used by the synchronizer serializers, each exposed as a getter
 * returning a fixed lower camel case literal, so reading and writing code share one spelling.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
	internal static class Keys
	{
		public static string ItemType
		{
			get { return "itemType"; }
		}

		public static string ItemId
		{
			get { return "itemId"; }
		}

		public static string Reason
		{
			get { return "reason"; }
		}

		public static string Action
		{
			get { return "action"; }
		}

		public static string Code
		{
			get { return "code"; }
		}

		public static string Message
		{
			get { return "message"; }
		}

		public static string Contents
		{
			get { return "contents"; }
		}
	}
}
