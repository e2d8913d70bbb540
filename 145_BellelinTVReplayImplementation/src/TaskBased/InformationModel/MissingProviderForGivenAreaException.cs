/*
 * An ArgumentNullException that also records the application area for which a named provider is
 * missing. The provider string becomes the exception's parameter name.
 */
using System;
using Bellelin.BTA.Model;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    public class MissingProviderForGivenAreaException : ArgumentNullException
    {
        public MissingProviderForGivenAreaException(String provider, ApplicationArea applicationArea) : base(provider)
        {
            ApplicationArea = applicationArea;
        }

        public virtual ApplicationArea ApplicationArea { get; }
    }
}
