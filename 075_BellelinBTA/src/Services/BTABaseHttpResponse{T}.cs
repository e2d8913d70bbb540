/*
 * Adds a lazily parsed typed result to the base response. On first access, BTAResponse creates a
 * new T and lets it parse the response document, but only if the response is not an error.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public abstract class BTABaseHttpResponse<T> : BTABaseHttpResponse where T : BaseBTAResponse, new()
  {
    #region Local variables
    private bool _IsParsed;
    private T _BTAResponse;
    #endregion

    #region Constructors
    public BTABaseHttpResponse(Core.HTTP1_1.HttpResponse httpResponse) : base(httpResponse)
    {
    }
    #endregion

    public virtual T BTAResponse
    {
      get
      {
        // After an error nothing is parsed and _IsParsed stays false, so each read tries again and
        // returns the default value.
        if (!this._IsParsed)
        {
          this.ParseResponse();
        }
        return this._BTAResponse;
      }
      protected set
      {
        this._BTAResponse = value;
        // Assigning through the setter marks the value as final, so it is never parsed over.
        this._IsParsed = true;
      }
    }

    protected void ParseResponse()
    {
      if ((!this.IsError) && (!this._IsParsed))
      {
        T obj = new T();
        obj.Parse(this.ResponseXDocument);
        this.BTAResponse = obj;
      }
    }
  }
}
