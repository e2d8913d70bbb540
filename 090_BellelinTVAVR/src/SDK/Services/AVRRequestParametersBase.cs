/*
 * Base for parameter objects that render themselves as a query string and a body; _bodyString lets
 * subclasses cache the body.
 */
using Selberio.Core;

using Bellelin.Core;
using Bellelin.TV.AVR.SDK;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Services
{
    public abstract class AVRRequestParametersBase : IParameters
    {
        protected string _bodyString;

        public abstract string ToQueryString();

        public abstract string ToBodyString();
    }
}
