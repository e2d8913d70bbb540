/*
 * Returns a fixed application name string held in a private read-only field; the virtual GetValue
 * and the AppName property both expose that field.
 */
using Bellelin.Core.Providers;

namespace Bellelin.TV.Application.Providers
{
    public class AppNameProvider : IValueProvider<string>
    {
        protected virtual string AppName => _AppName;
        #region Constructor
        public AppNameProvider()
        {
        }
        #endregion

        #region Interface Mapping
        public virtual string GetValue() => _AppName;
        private readonly string _AppName = "Bellelin TV App";
        #endregion

    }
}
