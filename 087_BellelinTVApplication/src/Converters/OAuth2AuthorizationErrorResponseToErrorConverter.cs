/*
 * Turns an OAuth2 authorization error response into a BTA Error. A factory first creates the
 * Error, then Code and Description are filled from the response's Error and ErrorDescription. The
 * parameterless constructor supplies a factory that ignores the response and returns a new blank
 * Error; the other constructor accepts any factory.
 */
using System;
using System.Text;

using Bellelin.BTA.Model;

using Bellelin.Authorization.IAM;
using Bellelin.Core.FactoryPattern;

using Bellelin.Core.Conversion;

namespace Bellelin.TV.Application.Converters
{
  public class OAuth2AuthorizationErrorResponseToErrorConverter
             : IConverter<OAuth2AuthorizationErrorResponse, Error>
  {
    protected virtual IFactory<OAuth2AuthorizationErrorResponse, Error> ErrorFactory
    {
      get;
      private set;
    }

    public OAuth2AuthorizationErrorResponseToErrorConverter() :
           this(
                new FuncToFactoryAdapter<OAuth2AuthorizationErrorResponse, Error>(
                    response => new Error()
               )
               )
    {
    }

    public OAuth2AuthorizationErrorResponseToErrorConverter(IFactory<OAuth2AuthorizationErrorResponse, Error> errorFactory)
    {
      this.ErrorFactory = errorFactory ?? throw new ArgumentNullException(nameof(errorFactory));
    }

    Error IConverter<OAuth2AuthorizationErrorResponse, Error>.Convert(OAuth2AuthorizationErrorResponse source)
    {
      return Convert(source);
    }

    protected virtual Error Convert(OAuth2AuthorizationErrorResponse source)
    {
      // A null response throws instead of returning null, unlike the null-returning converters
      // beside it.
      if (source == null) throw new ArgumentNullException(nameof(source));

      var output = ErrorFactory.Create(source);

      // Both fields are written after creation, so any Code or Description a custom factory sets
      // is overwritten.
      output.Code = source.Error;
      output.Description = source.ErrorDescription;

      return output;
    }
  }
}
