/*
 * Obsolete contract with one parameterless Validate method returning bool.
 */
using System;

namespace Selberio.Core
{
    [System.Obsolete("2018/11/05: Use the Bellelin.Core.Validation.IValidatable instead, if available.")]
    public interface IValidatable
    {
        bool Validate();
    }
}
