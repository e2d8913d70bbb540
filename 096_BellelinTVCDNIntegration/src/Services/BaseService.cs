/*
 * Defines an empty abstract base class for derived types to extend.
 */
using Bellelin.Core.ApiRouting;
namespace Bellelin.TV.CDNIntegration.Services {
	public abstract class BaseService {

		/// <summary>
		/// Only subclass constructors can call this, and it sets nothing.
		/// </summary>
		protected BaseService(){
		}
	}
}
