/*
 * Describes a named, typed query and its ordered parameters, each with a name, a value and a
 * responsible field; SwimLaneData uses it for item, start tile and end tile queries.
 */
using Bellelin.TV.ServiceDefinition.Recording;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class QueryParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string Responsible { get; set; }
    }

    public class Query
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public IList<QueryParameter> Parameters { get; set; }
    }
}
