#region Using Directives

using System;

#endregion

namespace Bellelin.Core.FactoryPattern
{
    /// <summary>
    ///     <para>Definition of a basic/canonic factory for creation of newable types via Activator.</para>
    /// </summary>
    /// <typeparam name="TInstance"/>
    public class FactoryOfNewableType<TInstance> : IFactory<TInstance> where TInstance : new() {
        /// <summary>
        /// Builds a fresh instance through the parameterless constructor on every call.
        /// </summary>
        protected virtual TInstance Create() {
            return Activator.CreateInstance<TInstance>();
        }

        TInstance IFactory<TInstance>.Create() {
            return this.Create();
        }
    }
}
