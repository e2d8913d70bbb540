/*
 * A named role whose name is set once and cannot be null.
 */
using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Role
        : IRole
    {
        /// <summary>
        /// A null name throws ArgumentNullException without a parameter name.
        /// </summary>
        public Role(string name) => Name = name ?? throw new ArgumentNullException();

        public string Name { get; }
    }
}
