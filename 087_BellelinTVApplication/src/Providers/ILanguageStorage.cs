namespace Bellelin.TV.Application.Providers
{
    using System.Threading.Tasks;
    using Selberio.Core;

    /// <summary>
    /// Represents a language storage
    /// </summary>
    public interface ILanguageStorage
    {
        /// <summary>
        /// Sets the desired language preferences
        /// </summary>
        /// <param name="language">The language to set</param>
        /// <returns>The awaitable that will be returned when the async operation is completed</returns>
        Task SetLanguage(Language language);
    }
}
