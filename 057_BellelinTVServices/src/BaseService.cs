/*
 * Empty abstract root for services; it holds no state or behaviour.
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
