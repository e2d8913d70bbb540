using Bellelin.Core.Providers;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides App name value
    /// </summary>
    public class AppNameProvider : IValueProvider<string>
    {
        /// <summary>
        /// The CAS App Name 
        /// </summary>
        protected virtual string AppName
        {
            // The getter and GetValue both read the same readonly field, so overriding this
            // property alone does not change what GetValue returns.
            get
            {
                return _AppName;
            }
        }

        #region IValueProvider<string> Implementation

        /// <summary>
        /// Returns the CAS App Name 
        /// </summary>
        /// <returns>The CAS App Name</returns>
        public virtual string GetValue()
        {
            // Always the fixed field value, never null; subclasses must override this method to
            // change the returned name.
            return _AppName;
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Holds the CAS App Name value, constant value.
        /// </summary>
        private readonly string _AppName = "Bellelin TV App";
        #endregion
    }

}
