/*
 * Models the replay service replies as one subclass per HTTP status. Each subclass fixes its code
 * and reason text through the Response base, and only 200 and 403 carry a body, a SuccessResponse
 * or a ForbiddenResponse, which must be non-null. Callers receive an IReplayResponse and can tell
 * the outcome apart by type or by Code, whose values match ResponseCode.
 */
using System;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public abstract class Response : IReplayResponse
    {
        /// <summary>
        /// Code and Description are not validated; each subclass passes a fixed pair.
        /// </summary>
        public Response(int code, string description)
        {
            Code = code;
            Description = description;
        }

        public int Code { get; }

        public string Description { get; }

        /// <summary>
        /// Gives, for example, "404 Not Found" for a Response404.
        /// </summary>
        public override string ToString()
        {
            return Code + " " + Description;
        }
    }

    public class Response200 : Response
    {
        /// <summary>
        /// The body is required, so a 200 reply always has Content to read.
        /// </summary>
        public Response200(SuccessResponse successResponse) : base(200, "Success")
        {
            Content = successResponse ?? throw new ArgumentNullException(nameof(successResponse));
        }

        public SuccessResponse Content { get; }
    }

    public class Response400 : Response
    {
        /// <summary>
        /// This and the other error subclasses except 403 carry no body.
        /// </summary>
        public Response400() : base(400, "Bad Request")
        {
            
        }
    }

    public class Response401 : Response
    {
        public Response401() : base(401, "Unauthorized")
        {
        }
    }

    public class Response403 : Response
    {
        /// <summary>
        /// A 403 reply must explain itself through the ForbiddenResponse.
        /// </summary>
        public Response403(ForbiddenResponse forbiddenResponse) : base(403, "Forbidden")
        {
            Content = forbiddenResponse ?? throw new ArgumentNullException(nameof(forbiddenResponse));
        }

        public ForbiddenResponse Content { get; }
    }

    public class Response404 : Response
    {
        public Response404() : base(404, "Not Found")
        {
        }
    }

    public class Response500 : Response
    {
        public Response500() : base(500, "Internal Server Error")
        {
        }
    }

    public class Response502 : Response
    {
        public Response502() : base(502, "Bad Gateway")
        {
        }
    }

    public class Response503 : Response
    {
        public Response503() : base(503, "Service Unavailable")
        {
        }
    }

    public class Response504 : Response
    {
        public Response504() : base(504, "Gateway Timeout")
        {
        }
    }
}
