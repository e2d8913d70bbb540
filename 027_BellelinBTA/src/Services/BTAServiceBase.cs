/*
 * Abstract base that stores a base Uri passed to its constructor and exposes it to subclasses. Its
 * static constructor calls ServiceDescription.Initialize once, before the type is first used.
 */
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;

namespace Bellelin.BTA.Services
{
  [System.Obsolete("2018/09/29: Use the BTABaseService instead.")]
  abstract public class BTAServiceBase
  {
    protected IHttpClient HttpClient
    {
      get
      {
        return _HttpClient;
      }
    }

    protected Uri BaseUri
    {
      get
      {
        return _BaseUri;
      }
    }

    /// <summary>
    /// Chains with null, so BaseUri stays null for subclasses that use this constructor.
    /// </summary>
    [System.Obsolete("2018/09/29: Use the constructor passing in the base Uri.")]
    protected BTAServiceBase() : this(null)
    {
    }

    protected BTAServiceBase(Uri baseUri)
    {
      _BaseUri = baseUri;
    }

    static BTAServiceBase()
    {
      ServiceDescription.Initialize();
    }


    private IHttpClient _HttpClient;
    private Uri _BaseUri;
  }
}
