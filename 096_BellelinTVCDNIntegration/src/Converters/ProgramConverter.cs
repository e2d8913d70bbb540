/*
 * Turns a BTA program detail into a Program model and hands it the rating and category converters
 * for its lazy fields. Before each conversion it reads the client profile, whose IsManagedNetwork
 * flag decides which blacklist flag the program reports.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.CDNIntegration.Converters
{
    public class ProgramConverter : BaseConverter<BTA.Model.ProgramDetailv2, IProgramDataModel>
    {
        private readonly IConverter<BTA.Model.VChipRating, ParentalRating> _ParentalRatingToDataModelConverter;

        private readonly IConverter<IList<string>, string> _CategoryLabelToDataModelConverter;

        public ProgramConverter(IConverter<VChipRating, ParentalRating> parentalRatingToDataModelConverter, IConverter<IList<string>, string> categoryLabelToDataModelConverter, IValueProvider<ClientProfileInformation> clientProfileProvider)
        {
            // All three dependencies are required, so a null one throws ArgumentNullException here
            // rather than during conversion.
            _ParentalRatingToDataModelConverter = parentalRatingToDataModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDataModelConverter));

            _CategoryLabelToDataModelConverter = categoryLabelToDataModelConverter ?? throw new ArgumentNullException(nameof(categoryLabelToDataModelConverter));

			this.ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

		protected IValueProvider<ClientProfileInformation> ClientProfileProvider { get; }

		protected override IProgramDataModel Convert(ProgramDetailv2 source)
        {
            IProgramDataModel program = null;

            // A null source returns null without touching the profile provider.
            if(source != null)
            {
				// Blocks the calling thread until the profile task completes, once per program;
				// GetAwaiter().GetResult() rethrows a task failure directly rather than wrapped in
				// an AggregateException.
				var isIPTV = ClientProfileProvider.GetValue().GetAwaiter().GetResult().IsManagedNetwork;
				program = new Program(source, _ParentalRatingToDataModelConverter, _CategoryLabelToDataModelConverter, isIPTV);
            }
            
            return program;
        }
    }
}
