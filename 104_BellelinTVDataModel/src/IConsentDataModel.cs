/*
 * A consent entry: its type and a nullable yes/no value.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DataModel
{
	public interface IConsentDataModel : IBaseDataModel
	{
		ConsentType Type { get; }
		bool? Value { get; }
    }
}
