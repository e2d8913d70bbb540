/*
 * Turns a BTA error into an API error whose Details holds the source Code; no other field is
 * copied.
 */
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core;

namespace Bellelin.TV.Application.Converters
{
   using BTA.Model;

   public class ErrorConverters : IConverter<BTA.Model.Error, IError>
   {
      IError IConverter<BTA.Model.Error, IError>.Convert(BTA.Model.Error source)
      {
         return
                new API.Error
                {
                   Details = source.Code
                };
      }
   }

}
