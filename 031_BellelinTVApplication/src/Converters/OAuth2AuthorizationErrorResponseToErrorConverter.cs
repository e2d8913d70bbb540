using System;
using System.Diagnostics.CodeAnalysis;
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Converts a <see cref="OAuth2AuthorizationErrorResponse"/> to a <see cref="Error"/> object.
	/// </summary>
	public class OAuth2AuthorizationErrorResponseToErrorConverter : IConverter<OAuth2AuthorizationErrorResponse, Error>
	{
		#region Construction

		/// <summary>
		/// Constructs a new <see cref="OAuth2AuthorizationErrorResponseToErrorConverter"/>
		/// </summary>
		public OAuth2AuthorizationErrorResponseToErrorConverter()
			: this(
					new FuncToFactoryAdapter<OAuth2AuthorizationErrorResponse, Error>(
							(response) =>
							{
								// The default factory ignores the response and gives a blank
								// Error; Convert then fills in Code and Description.
								return new Error();
							}
					)
			)
		{
		}

		/// <summary>
		/// Constructs a new <see cref="OAuth2AuthorizationErrorResponseToErrorConverter"/>
		/// </summary>
		/// <param name="errorFactory">A <see cref="IFactory&lt;OAuth2AuthorizationErrorResponse, Error&gt;"/> object. This object will transform an <see cref="OAuth2AuthorizationErrorResponse"/> object in a <see cref="Error"/> object.</param>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Using inherited art to build exta arts.")]
		public OAuth2AuthorizationErrorResponseToErrorConverter(IFactory<OAuth2AuthorizationErrorResponse, Error> errorFactory)
		{
			// A factory is required; the parameterless constructor supplies the default one.
			ErrorFactory = errorFactory ?? throw new ArgumentNullException("errorFactory");
		}

		#endregion

		#region Protected properties

		/// <summary>
		/// Gets the object that creates a new <see cref="Error"/> instance for a given <see cref="OAuth2AuthorizationErrorResponse"/> object.
		/// </summary>
		protected virtual IFactory<OAuth2AuthorizationErrorResponse, Error> ErrorFactory
		{
			get;
		}

		#endregion

		#region Protected members

		/// <summary>
		/// Converts a <see cref="OAuth2AuthorizationErrorResponse"/> to a <see cref="Error"/> object.
		/// </summary>
		/// <param name="source">The <see cref="OAuth2AuthorizationErrorResponse"/> to convert to a <see cref="Error"/> object.</param>
		/// <returns>An <see cref="Error"/> object from a given <see cref="OAuth2AuthorizationErrorResponse"/> object.</returns>
		protected virtual Error Convert(OAuth2AuthorizationErrorResponse source)
		{
			if (source == null)
			{
				// Unlike several sibling converters, a null source throws here instead of yielding
				// null.
				throw new ArgumentNullException("source");
			}

			// The factory creates the instance, but Code and Description are always overwritten
			// from the response afterwards, so values the factory sets there are lost.
			Error error = this.ErrorFactory.Create(source);

			error.Code = source.Error;
			error.Description = source.ErrorDescription;

			return error;
		}

		#endregion

		#region IConverter Implimentation

		/// <summary>
		/// Forwards to the protected virtual Convert so subclasses can change the conversion.
		/// </summary>
		Error IConverter<OAuth2AuthorizationErrorResponse, Error>.Convert(OAuth2AuthorizationErrorResponse source)
		{
			return this.Convert(source);
		}

		#endregion
	}
}
