namespace Bellelin.TV.Application.Application
{
	using System;
	using System.Collections.Generic;

	using Bellelin.Core;
	using Bellelin.Core.HTTP1_1;

	/// <summary>
	/// Decorates a cookie store so that only one cookie per name is kept: stored cookies with the same name
	/// are cleared before a new cookie is added.
	/// </summary>
	[ Obsolete( "2018/10/01: this class is a temporary workaround for the cookie bug. This is not as per spec but will " +
	            "work with our current backend" ) ]
	class UniqueCookieNameCookieStore : ICookieStore, IDecoratorPattern < ICookieStore >
	{
		public ICookieStore DecoratedObject
		{
			get;
			private set;
		}

		public UniqueCookieNameCookieStore
		(
			ICookieStore cookieStore
		)
		{
			DecoratedObject = cookieStore ?? throw new ArgumentNullException ( nameof ( cookieStore ) );
		}

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.AddCookie"/>
		public void AddCookie( HttpCookie cookie )
		{
			if ( cookie != null )
			{
				// Every stored cookie with the same name is cleared before the new one is added.
				// For example, if two "session" cookies are stored, both are removed and then the
				// new one is added.
				var storedCookies = GetCookies();

				if ( storedCookies != null )
				{
					// Clears while iterating. This relies on GetCookies returning a list that is
					// not changed by ClearCookie.
					foreach ( var storedCookie in storedCookies )
					{
						if ( storedCookie.Name == cookie.Name )
						{
							ClearCookie ( storedCookie );
						}
					}
				}

				DecoratedObject.AddCookie ( cookie );
			}
		}

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.AddCookies"/>
		public void AddCookies( ICollection<HttpCookie> cookies )
		{
			if ( cookies != null )
			{
				foreach ( var cookie in cookies )
				{
					AddCookie ( cookie );
				}
			}
		}

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.ClearCookie"/>
		public void ClearCookie( HttpCookie cookie )
		{
			DecoratedObject.ClearCookie ( cookie );
		} 

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.ClearCookies"/>
		public void ClearCookies( ICollection<HttpCookie> cookies )
		{
			DecoratedObject.ClearCookies ( cookies );
		}

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.ClearCookies"/>
		public void ClearCookies()
		{
			DecoratedObject.ClearCookies();
		}

		/// <see cref="Bellelin.Core.HTTP1_1.ICookieStore.GetCookies"/>
		public IList<HttpCookie> GetCookies()
		{
			return DecoratedObject.GetCookies();
		}
	}
}
