/*
 * Empty abstract root class; its protected constructor limits construction to derived types.
 */
namespace Bellelin.TV.Services
{
    public abstract class BaseService
    {
        protected BaseService()
        {
            
        }
    }
}
