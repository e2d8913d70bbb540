/*
 * Empty abstract base class whose only member is a protected constructor.
 */
namespace Bellelin.TV.CDNIntegration.Services
{
	using Model;
	using TVCDN.SDK;
	using TVCDN.SDK.Model;

	public abstract class BaseService
	{
		protected BaseService()
		{
		}
	}
}
