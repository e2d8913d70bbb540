namespace Bellelin.TV.CDNIntegration.Model
{
	using Core.Providers.TaskBased;
	using System.Threading.Tasks;

	/// <summary>
	/// A static informative site descriptor.
	/// </summary>
	public interface IReadOnlySiteProvider
		: IValueProvider<string>
	{
		/// <summary>
		/// Returns the site text asynchronously, alongside the value-provider contract this
		/// interface extends.
		/// </summary>
		Task<string> GetSite();
	}
}
