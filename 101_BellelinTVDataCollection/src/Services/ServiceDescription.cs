using Bellelin.Core.HTTP1_1;

using System.Text;

namespace Bellelin.TV.DataCollection.Services
{
    /// <summary />
    internal class ServiceDescription
    {
        /// <summary />
        public static readonly RequestMethod SendMessages_Method = RequestMethods.POST;

        /// <summary />
        public static readonly Encoding SendMessages_Encoding = Encoding.UTF8;

        /// <summary />
        public const string SendMessages_ContentType = "application";

        /// <summary />
        public const string SendMessages_ContentSubType = "json";
    }
}
