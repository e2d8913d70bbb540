/*
 * A named platform value with a separate string value; the internal constructor keeps creation
 * inside this assembly.
 */
using Bellelin.Core.Enumeration;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.AppRatingIntegration.Model
{
	public class Platform : EnumerationValue<string>, IPlatform
	{
		internal Platform(string name, string value) : base(name, value)
		{
		}

		string IPlatform.Name => this.Name;
	}
}
