/*
 * Combines an account-info reply and a global-data reply into one configuration settings result. A
 * single error is chosen from the two replies; only when neither has one are both replies
 * converted together into BTAConfigurationSettings.
 */
namespace Bellelin.TV.BTAIntegration.Services.ConfigurationService
{
	public class GetAccountConfigurationSettingsResult : TV.Services.HttpBaseResult, IGetAccountConfigurationSettingsResult
	{
		#region Constructors

		protected internal GetAccountConfigurationSettingsResult(BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult, BTA.Services.TaskBased.GetGlobalDataResult globalDataResult)
		: base(accountInfoResult.Response.HttpResponse, globalDataResult.Response.HttpResponse)
		{
			if (accountInfoResult == null) { throw new System.ArgumentNullException(nameof(accountInfoResult)); }
			if (globalDataResult == null) { throw new System.ArgumentNullException(nameof(globalDataResult)); }

			Error = ConvertToError(accountInfoResult, globalDataResult);

			if (Error == null)
			{
				AccountConfigurationSettings = ConvertValidResponse(accountInfoResult, globalDataResult);
			}
		}

		protected internal GetAccountConfigurationSettingsResult(TV.DataModel.Error error) : base() => Error = error;

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Stays null whenever Error is set.
		/// </summary>
		public BTAIntegration.Model.BTAConfigurationSettings AccountConfigurationSettings { get; set; }

		#endregion Properties

		#region Protected Methods

		/// <summary>
		/// The account-info error takes precedence. For example, if both replies carry an error,
		/// only the account-info one is converted; if only the global-data reply has one, that one
		/// is used; if neither does, null is returned.
		/// </summary>
		protected virtual TV.DataModel.Error ConvertToError(BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult, BTA.Services.TaskBased.GetGlobalDataResult globalDataResult)
		{
			TV.DataModel.Error error = null;

			if (accountInfoResult.Response?.Error != null)
			{
				error = Converters.ConverterFactory.ErrorConverter.Convert(accountInfoResult.Response?.Error);
			}
			else if (globalDataResult.Response?.Error != null)
			{
				error = Converters.ConverterFactory.ErrorConverter.Convert(globalDataResult.Response?.Error);
			}

			return error;
		}

		protected virtual BTAIntegration.Model.BTAConfigurationSettings ConvertValidResponse(BTA.Services.TaskBased.GetAccountInfoResult accountInfoResult, BTA.Services.TaskBased.GetGlobalDataResult globalDataResult)
		{
			var payLoad = System.Text.Encoding.UTF8.GetString(globalDataResult.Response.HttpResponse.Payload, 0, globalDataResult.Response.HttpResponse.Payload.Length);
			// Pairs the two reply bodies in a tuple, because AccountConverter takes both as a
			// single input.
			var res = new System.Tuple<BTA.Model.BTAResponseGetAccountInfo_v51, BTA.Model.BTAResponseGetGlobalData>(accountInfoResult.Response?.BTAResponse, globalDataResult.Response?.BTAResponse);

			return Converters.ConverterFactory.AccountConverter.Convert(res);
		}

		#endregion Protected Methods
	}
}
