/*
 * Implements ISession as a cookie holder whose list starts empty and is exposed directly, so
 * callers modify it in place.
 */
namespace Selberio.Authentication
{
    using System.Net;

	public class Session
			: Bellelin.Core.SessionManagement.ISession
	{
        private System.Collections.Generic.List<System.Net.Cookie> _Cookies;

		public Session() =>
            this._Cookies = new System.Collections.Generic.List<System.Net.Cookie>();

        public System.Collections.Generic.List<System.Net.Cookie> Cookies
        {
            get { return _Cookies; }
        }
	}
}
