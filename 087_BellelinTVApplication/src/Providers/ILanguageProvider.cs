namespace Bellelin.TV.Application.Providers
{
    using System.Threading.Tasks;
    using Selberio.Core;
    using Bellelin.Core.Providers.TaskBased;
    using SDL = Bellelin.Core.Providers;

    /// <summary>
    /// Represents a language provider
    /// </summary>
    /// <remarks>
    /// Obsolete, use <see cref="IValueProvider{T}"/> with <see cref="Selberio.Core.Language"/> type
    /// </remarks>
    [System.Obsolete("2018/08/06 Use the IValueProvider<Language>")]
    public interface ILanguageProvider : IValueProvider<Language>, SDL.IValueProvider<Task<Language>>
    {
        /// <summary>
        /// Retrieve the current language as an awaitable
        /// </summary>
        /// <returns>The awaitable that will be returned when the async operation is completed</returns>
        Task<Language> GetLanguage();
    }
}
