/*
 * Base for parsed response bodies; subclasses call Parse here first so that a null document is
 * rejected.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating.Model.Responses
{
  public abstract class BaseResponse
  {
    public virtual void Parse(XDocument document)
    {
      if (document == null) { throw new ArgumentNullException("document"); }
    }
  }
}
