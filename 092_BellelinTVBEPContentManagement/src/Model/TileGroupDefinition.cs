/*
 * Two stages of a tile group definition: a parameterizable definition holds an identifier and its
 * declared parameters, and a TileGroupDefinition is built from it plus arguments, copying its
 * identifier and parent page once the arguments have been checked against those parameters. A
 * second constructor builds a definition from an identifier alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// A tile group definition, ready to be used for creating tile group.
    /// </summary>
    public class ParameterizableTileGroupDefinition : ITileGroupDescription
    {

        internal ParameterizableTileGroupDefinition(TileGroupIdentifier tileGroupIdentifier,
            IEnumerable<Parameter> parameters)
        {
            TileGroupIdentifier = tileGroupIdentifier ?? throw new System.ArgumentNullException(nameof(tileGroupIdentifier));
            Parameters = parameters ?? throw new System.ArgumentNullException(nameof(parameters));
        }

        /// <summary>
        /// The parameters configured for this definition.
        /// </summary>
        public IEnumerable<Parameter> Parameters { get; }
        internal TileGroupIdentifier TileGroupIdentifier { get; }
        internal PageDefinition ParentPage { get; set; }
    }

    /// <summary>
    /// A tile group definition, ready to be used for creating tile group.
    /// </summary>
    public class TileGroupDefinition : ITileGroupDescription
    {
        internal TileGroupDefinition(ParameterizableTileGroupDefinition parameterizableTileGroupDefinition,
            IEnumerable<Argument> appliedArguments)
        {

            if (parameterizableTileGroupDefinition == null)
            {
                throw new System.ArgumentNullException(nameof(parameterizableTileGroupDefinition));
            }
            TileGroupIdentifier = parameterizableTileGroupDefinition.TileGroupIdentifier;
            // Validation runs before any argument is stored, so a mismatched argument set throws
            // and no definition is created.
            ValidateArguments(appliedArguments, parameterizableTileGroupDefinition.Parameters);
            AppliedArguments = appliedArguments;
            // The parent page reference is read once here, so setting ParentPage on the
            // parameterizable definition later does not change this instance.
            ParentPage = parameterizableTileGroupDefinition.ParentPage;
        }

        /// <summary>
        /// With this constructor AppliedArguments and ParentPage stay null until ParentPage is set.
        /// </summary>
        internal TileGroupDefinition(TileGroupIdentifier tileGroupIdentifier)
        {
            TileGroupIdentifier = tileGroupIdentifier ?? throw new System.ArgumentNullException(nameof(tileGroupIdentifier));
        }

        /// <summary>
        /// The arguments configured for this definition.
        /// </summary>
        public IEnumerable<Argument> AppliedArguments { get; }
        internal TileGroupIdentifier TileGroupIdentifier { get; }
        internal PageDefinition ParentPage { get; set; }

        private static void ValidateArguments(IEnumerable<Argument> appliedArguments, IEnumerable<Parameter> parameters)
        {
            if (appliedArguments == null)
            {
                throw new System.ArgumentNullException(nameof(appliedArguments));
            }

            // Count() walks both sequences; the count check comes first, so three parameters with
            // two arguments fail here with the count message before any name is compared.
            if (parameters.Count() != appliedArguments.Count())
            {
                throw new System.ArgumentException("The number of arguments differs from the number of parameters.");
            }

            foreach (Argument arg in appliedArguments)
            {
                // Arguments match parameters by the Name of the argument's Parameter only, so an
                // argument that names a parameter not on this definition throws.
                if (!parameters.Any(p => p.Name == arg.Parameter.Name))
                {
                    throw new System.ArgumentException("Invalid argument " + arg.Parameter.Name + " provided.");
                }
            }
        }
    }
}
