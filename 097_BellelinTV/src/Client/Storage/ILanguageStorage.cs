/*
 * Stores a chosen Language asynchronously; only the write side is declared.
 */
using System.Threading.Tasks;
using Selberio.Core;

namespace Bellelin.TV.Client.Storage
{
    public interface ILanguageStorage
    {
        Task SetLanguage(Language language);
    }
}
