/*
 * Parses an activation response. The base null check runs first, then the root's Activation child
 * goes to an injected parser and the result is stored in ActivationResponse.
 */
#region Using Directives

using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BTAResponseActivate.
	/// </summary>
	public class BTAResponseActivate : BaseBTAResponse
	{
		public BTAResponseActivate() : this(ParserFactory.ActivationResponseParser)
		{
		}

		protected BTAResponseActivate(IParser<XElement, T_ActivationResponse> activationResponseParser)
		{
			// A null parser fails at construction, so Parse needs no check of its own.
			_ActivationResponseParser = activationResponseParser ??
			                            throw new ArgumentNullException(nameof(activationResponseParser));
		}

		public T_ActivationResponse ActivationResponse { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// Root is not null-guarded here. A missing Activation element reaches the parser as
			// null.
			XElement element = document.Root.Element(PropertyActivation);
			ActivationResponse = _ActivationResponseParser.Parse(element);
		}

		private readonly IParser<XElement, T_ActivationResponse> _ActivationResponseParser;

		internal const string PropertyActivation = "Activation";
	}

}
