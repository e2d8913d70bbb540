/*
 * Obsolete language interface that adds GetLanguage on top of IValueProvider<Language>.
 * Implementers must therefore supply both retrieval methods.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    [Obsolete("2018/08/06 Use the IValueProvider<Language>")]
    public interface ILanguageProvider : IValueProvider<Selberio.Core.Language>
    {
        Task<Selberio.Core.Language> GetLanguage();
    }
}
