/*
 * Builds a Channel from a JSON object. The keys id, name, language, isHD and provider are required
 * and are read with getters for their JSON types. parentId is optional and is left null when the
 * key is absent. A null object is rejected with ArgumentNullException.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;

using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using System;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Exceptions;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion
{
    internal class JsonObjectToChannelConverter
        : BaseConverter<JsonObject, Channel>
    {
        protected override Channel Convert(JsonObject source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            int? parentId = null;
            // A missing required key makes the dictionary lookup throw, so an object lacking any
            // of these five keys cannot be converted.
            var id = System.Convert.ToInt32(source.Properties["id"].GetNumber());
            var name = source.Properties["name"].GetString();
            var language = source.Properties["language"].GetString();
            var isHD = source.Properties["isHD"].GetBoolean();
            var provider = source.Properties["provider"].GetString();
            // The parent id is read and converted to int only when the key exists; otherwise the
            // Channel gets a null parentId.
            if (source.Properties.ContainsKey("parentId"))
            {
                var parentIdValue = source.Properties["parentId"].GetNumber();
                parentId = System.Convert.ToInt32(parentIdValue);
            }
            return new Channel(id, name, language, isHD, provider, parentId);
        }
    }
}
