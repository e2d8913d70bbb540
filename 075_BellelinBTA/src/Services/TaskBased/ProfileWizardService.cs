/*
 * Keeps a deprecated profile-wizard entry point; calling GetProfileWizard only throws
 * NotImplementedException and sends no request.
 */
using System;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	internal class ProfileWizardService : BTABaseService
	{


		internal
		ProfileWizardService(SDK.HTTP.HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
		:
		base(httpClient, baseUriProvider, requestFactory)
		{

		}

		[Obsolete("2021/06/28 (QRS): Deprecated since 5.2.2")]
		public
		virtual
		System.Threading.Tasks.Task<GetProfileWizardResult>
		GetProfileWizard(GetProfileWizardRequestParameters requestParameters)
		{
			// The method isn't async, so the exception is thrown at the call itself rather than
			// through a returned Task.
			throw new NotImplementedException(NoLongerImplementedExceptionMessage);
		}
	}
}
