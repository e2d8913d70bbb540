/*
 * Wraps either a collection of line numbers or an error as an IResult. The constructor used
 * decides which: IsSuccessful is true only after a non-null collection is given, and the error
 * path leaves Result null.
 */
using Bellelin.API;
using System.Collections.Generic;

namespace Bellelin.TV.Application
{
  public class GetLineNumbersResponse : IResult<IEnumerable<LineNumber>>
  {
    public GetLineNumbersResponse( IEnumerable<LineNumber> lineNumbers )
    {
      this.Result = lineNumbers ?? throw new System.ArgumentNullException( paramName: "lineNumbers" );
      IsSuccessful = true;
    }

    public GetLineNumbersResponse( Error error )
    {
      Error = error ?? throw new System.ArgumentNullException(paramName: "error");
    }

    public bool IsSuccessful { get; }

    public Error Error { get; }

    public IEnumerable<LineNumber> Result { get; }
  }
}
