/*
 * Wraps a showcase BTA result, converting its error through the shared factory and its payload
 * through an injected converter. The showcase is set only when there is no error. A second
 * constructor carries only a given error.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.Services.ShowCaseService;

using Error = Bellelin.TV.DataModel.Error;

namespace Bellelin.TV.BTAIntegration.Services
{
    internal class GetShowCaseResult : Bellelin.TV.Services.HttpBaseResult, IGetShowCaseResult
    {
        #region Members

        /// <summary>
        /// Set only by the first constructor; the error-only constructor leaves it null.
        /// </summary>
        private readonly IConverter<BTAResponseGetShowCase, IShowCaseDataModel> _BTAShowCaseConverter;

        #endregion Members

        #region Properties

        /// <summary>
        /// The showcase data model
        /// </summary>
        public virtual IShowCaseDataModel ShowCase { get; protected set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Both the result and the showcase converter are required; a null for either raises
        /// ArgumentNullException with that parameter's name.
        /// </summary>
        public GetShowCaseResult(Bellelin.BTA.Services.GetShowCaseResult ea, IConverter<BTAResponseGetShowCase, IShowCaseDataModel> btaShowCaseConverter) : base(ea.Response.HttpResponse)
        {
            if (ea == null)
            {
                throw new ArgumentNullException(nameof(ea));
            }
            else if (btaShowCaseConverter == null)
            {
                throw new ArgumentNullException(nameof(btaShowCaseConverter));
            }

            // Must be stored before ConvertValidResponse runs below, because that method reads
            // this field rather than the constructor argument.
            this._BTAShowCaseConverter = btaShowCaseConverter;

            this.Error = this.ConvertToError(ea);

            // On an error response ShowCase keeps its default null.
            if (this.Error == null)
            {
                this.ShowCase = this.ConvertValidResponse(ea);
            }
        }

        /// <summary>
        /// Error-only result with an empty HTTP response array; neither ShowCase nor the converter
        /// is set.
        /// </summary>
        public GetShowCaseResult(Error error) : base(new Bellelin.Core.HTTP1_1.HttpResponse[0])
        {
            this.Error = error;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Converts the response's BTA error using the factory's shared error converter.
        /// </summary>
        public virtual Error ConvertToError(Bellelin.BTA.Services.GetShowCaseResult ea)
        {
            return ConverterFactory.ErrorConverter.Convert(ea.Response.Error);
        }

        /// <summary>
        ///  Returns the showcase data model
        /// </summary>
        /// <returns>The showcase data model</returns>
        public virtual IShowCaseDataModel ConvertValidResponse(Bellelin.BTA.Services.GetShowCaseResult ea)
        {

            // Converts the raw BTA showcase payload with the converter supplied at construction.
            return _BTAShowCaseConverter.Convert(ea.Response.BTAResponse);
        }

        #endregion Methods
    }
}
