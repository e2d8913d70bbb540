/*
 * Asynchronously stores a Language; the task signals completion only.
 */
using Selberio.Core;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public interface ILanguageStorage
    {
        Task SetLanguage(Language language);
    }
}
