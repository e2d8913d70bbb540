/*
 * Holds the version, status code and reason phrase of a status line as raw strings; the empty
 * constructor leaves all three null.
 */
namespace Bellelin.Core.HTTP1_1
{
    internal partial class StatusLine : StartLine
    {
        #region Accessors
        public virtual string HttpVersion { get; set; }
        public virtual string StatusCode { get; set; }
        public virtual string ReasonPhrase { get; set; }

        #endregion

        #region Instance Management

        public StatusLine()
        {
        }

        #endregion
    }
}
