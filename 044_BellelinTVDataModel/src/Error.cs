namespace Bellelin.TV.DataModel
{
    using Bellelin.Core;

    /// <summary>
    /// Represent an Error in the TV Data Model.
    /// Note: This class is not inherited, public constructors allowed. DataModel must always be inborn.
    /// </summary>
    public class Error : IError
    {
        #region Properties

        /// <summary>
        /// The cast in IError.Code exposes this as its enum number, so reordering ErrorCode members
        /// changes the values callers see.
        /// </summary>
        public ErrorCode Code { get; set; }

        /// <summary>
        /// Details are always in English, not localized. The message should make sense without details, it gives an additional overview. It is not a overview tailored for end-users, it is more for internal use.
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// Explicit implementation: only callers holding an IError see the int form; others get the
        /// enum.
        /// </summary>
        int IError.Code
        {
            get
            {
                return (int)Code;
            }
        }

        /// <summary>
        /// In most cases this will be a json error.
        /// </summary>
        public IError InnerError { get; set; }

        #endregion
    }
}
