/*
 * Exception types that build their whole message in the constructor from failure details, so
 * throwers pass structured values rather than text.
 */
using System;

namespace DrabeTec.Host.Common.Models.Exceptions
{
    public class CantExecuteException : Exception
    {
        public CantExecuteException(String screen, String call) : base(ConvertInfoToMessage(screen, call)) { }

        private static String ConvertInfoToMessage(String screen, String call)
        {
            // A screen "Home" and a call "Play" give "Home - Play".
            return screen + " - " + call;
        }
    }

    public class CcErrorException : Exception
   {
      public CcErrorException(Bellelin.Core.IError error) : base(ConvertErrorToMessage(error)) { }

      static String ConvertErrorToMessage(Bellelin.Core.IError error)
      {
         // The message is the error code and its details; a null error throws
         // NullReferenceException while the message is being built.
         return error.Code.ToString() + ": " + error.Details;
      }
   }

    public class DrmErrorException : Exception
    {
        public DrmErrorException(Int32 errorCode) : base(ConvertErrorToMessage(errorCode)) { }

        static String ConvertErrorToMessage(Int32 errorCode)
        {
            // Error code 5 gives "DRM failed with errorcode 5".
            return $"DRM failed with errorcode {errorCode}";
        }
    }

    public class NativePlayerException : Exception
    {
        public NativePlayerException(Int32 errorCode, String description, String category) : base(ConvertInfoToMessage(errorCode, description, category)) { }

        static String ConvertInfoToMessage(Int32 errorCode, String description, String category)
        {
            return $"Native player error: code ${errorCode} - category {category} - {description}";
        }
    }

}
