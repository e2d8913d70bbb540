/*
 * Fixed settings for the send-messages request: a UTF-8 POST whose content type, application/json,
 * is split into type and subtype.
 */
using Bellelin.Core.HTTP1_1;
using System.Text;

namespace Bellelin.TV.DataCollection.Services
{
    public class ServiceDescription
    {
        public const string SendMessages_ContentType = "application";
        public const string SendMessages_ContentSubType = "json";

        public static readonly RequestMethod SendMessages_Method = RequestMethods.POST;
        public static readonly Encoding SendMessages_Encoding = Encoding.UTF8;
    }
}
