using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents a credit service implementation using the BTA services.
	/// </summary>
	public class CreditService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ICreditService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CreditService" /> class.
		/// </summary>
		/// <param name="networkSpecificRequestParameterFactoryComponentSelector">The network specific request parameter factory.</param>
		/// <param name="creditsService">The credits service.</param>
		/// <param name="creditsConverter">The credits converter.</param>
		/// <param name="errorConverter">The error converter.</param>
		/// <exception cref="System.ArgumentNullException">
		/// creditsService
		/// or
		/// creditsConverter
		/// or
		/// errorConverter
		/// </exception>
		public CreditService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, ICreditsService creditsService, IConverter<BTAResponseGetCredits, IEnumerable<ICredit>> creditsConverter, IConverter<Error, IError> errorConverter)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			CreditsService = creditsService ?? throw new System.ArgumentNullException(nameof(creditsService));
			CreditsConverter = creditsConverter ?? throw new System.ArgumentNullException(nameof(creditsConverter));
			ErrorConverter = errorConverter ?? throw new System.ArgumentNullException(nameof(errorConverter));
		}

		/// <summary>
		/// Gets the credits service.
		/// </summary>
		/// <value>
		/// The credits service.
		/// </value>
		protected virtual ICreditsService CreditsService { get; }

		/// <summary>
		/// Gets the credits converter.
		/// </summary>
		/// <value>
		/// The credits converter.
		/// </value>
		protected virtual IConverter<BTAResponseGetCredits, IEnumerable<ICredit>> CreditsConverter { get; }

		/// <summary>
		/// Gets the error converter.
		/// </summary>
		/// <value>
		/// The error converter.
		/// </value>
		protected virtual IConverter<Error, IError> ErrorConverter { get; }

		/// <summary>
		/// Gets all credits for the given customer.
		/// </summary>
		/// <param name="customer">The customer.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The operation with the result if the operation was successful otherwise with an error containing the reason.
		/// </returns>
		protected virtual async Task<IResult<IEnumerable<ICredit>>> GetCredits(ICustomer customer, CancellationToken cancellationToken)
		{
			// Parameters are built first because they depend on the asynchronously selected
			// network-type factory; ConfigureAwait(false) keeps continuations off the caller's
			// context.
			var getCreditsRequestParameters = await CreateGetCreditsRequestParameters(cancellationToken).ConfigureAwait(false);
			var response = await CreditsService.GetCredits(getCreditsRequestParameters, cancellationToken).ConfigureAwait(false);

			// A backend error becomes a failed Result; the credits converter is called only on a
			// non-error response.
			if (response.Response.IsError)
			{
				return new Result<IEnumerable<ICredit>>(ErrorConverter.Convert(response.Response.Error));
			}

			// The converter's output is wrapped as success even when it is null or empty.
			return new Result<IEnumerable<ICredit>>(CreditsConverter.Convert(response.Response.BTAResponse));
		}

		/// <summary>
		/// Creates the get credits request parameters.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>
		/// The <see cref="GetCreditsRequestParameters" />.
		/// </returns>
		protected virtual Task<GetCreditsRequestParameters> CreateGetCreditsRequestParameters(CancellationToken? cancellationToken)
		{
			return CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters =>
			{
				// Connection and location are always sent as Mobile and AtHome, whatever the
				// customer's actual network.
				return new GetCreditsRequestParameters(networkTypeSpecificRequestParameters)
				{
					NetworkConnection = NetworkConnection.Mobile,
					NetworkLocation = NetworkLocation.AtHome,
				};
			}, cancellationToken);
		}

		Task<IResult<IEnumerable<ICredit>>> ICreditService.GetCredits(ICustomer customer, CancellationToken? cancellationToken)
		{
			// Normalises a null token to CancellationToken.None before entering the async path.
			return GetCredits(customer, cancellationToken ?? CancellationToken.None);
		}
	}
}
