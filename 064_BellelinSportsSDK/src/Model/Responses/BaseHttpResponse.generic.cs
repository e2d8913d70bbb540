/*
 * Adds lazy, typed parsing on top of BaseHttpResponse. The first read of Response creates a T and
 * feeds it the cached XML document, unless the status is an error.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sports.SDK.Model.Responses
{
	public abstract class BaseHttpResponse<T> : BaseHttpResponse where T : BaseResponse, new()
	{
	    private Boolean     _IsParsed;
	    private T     _Response;

        public BaseHttpResponse( HttpResponse httpResponse )
            : base( httpResponse )
        {
        }

        public virtual T Response
        {
            get
            {
                if ( !this._IsParsed )
                {
                    this.ParseResponse();
                }

                return this._Response;
            }

            protected set
            {
                this._Response  = value;
                this._IsParsed  = true;
            }
        }

        protected virtual void ParseResponse()
        {
            // On an error status nothing is stored and the flag stays false, so Response returns
            // null and every later read checks again.
            if ( !IsError && !this._IsParsed )
            {
                var response = new T();
                // For the response types shown, a null document from a non-XML reply makes Parse
                // throw ArgumentNullException out of the Response getter.
                response.Parse( ResponseXDocument );

                Response = response;
            }
        }
	}
}
