/*
 * Defines the three platforms that the mapper recognises, as static instances. Each one takes its
 * name from nameof, as in "Android", and has a lowercase value. IPlatform.Name returns the base
 * name, and that name is the only part the mapper compares.
 */
using Bellelin.Core;
using Bellelin.TV.DomainModel.AppRating;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class Platform : EnumerationValue<string>, IPlatform
	{
		#region Construction

		public Platform(string name, string value) : base(name, value)
		{
		}

		#endregion

		#region Implementation of IPlatform

		string IPlatform.Name
		{
			get { return base.Name; }
			set { throw new NotImplementedException(); }
		}

		#endregion
	}

	public class Platforms : Enumeration<IPlatform>
	{
		#region Public Instances
		/// <summary>
		/// These names are compared without regard to case, so a platform named "android" from
		/// elsewhere still matches Android.
		/// </summary>
		public static IPlatform Android = new Platform(nameof(Android), "android");
		public static IPlatform Windows = new Platform(nameof(Windows), "windows");
		public static IPlatform IOS = new Platform(nameof(IOS), "ios");
		private static IEnumerable<IPlatform> Values => new List<IPlatform> { Android, Windows, IOS };

		#endregion
	}
}
