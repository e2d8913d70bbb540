/*
 * Wraps a BTA program detail record in the CDNIntegration Program model and hands it the
 * converters it needs for ratings and category labels. Apart from that wrapping, the only work
 * here is deciding whether the current client profile is the managed-network client. That profile
 * is fetched again on every non-null conversion and passed to the Program as a flag.
 */
#region using statements

using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using BTAModel = Bellelin.BTA.Model;
using IProgramDataModel = Bellelin.TV.DataModel.IProgramDataModel;
using Program = Bellelin.TV.CDNIntegration.Model.Program;

#endregion

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ProgramConverter : BaseConverter<BTAModel.ProgramDetailv2, IProgramDataModel>
    {
        #region member variables

        /// <summary>
        /// Not used directly here; passed unchanged into each Program this converter builds.
        /// </summary>
        private readonly IConverter<BTAModel.VChipRating, DataModel.ParentalRating> _ParentalRatingToDataModelConverter;
        /// <summary>
        /// Converts a list of category label strings into a single string; also passed unchanged
        /// into each Program.
        /// </summary>
        private readonly IConverter<System.Collections.Generic.IList<System.String>, System.String> _CategoryLabelToDataModelConverter;

        #endregion

        #region constructor

        /// <summary>
        /// All three arguments are required, and a null one throws ArgumentNullException.
        /// </summary>
        public ProgramConverter(
            IConverter<BTAModel.VChipRating, DataModel.ParentalRating> parentalRatingToDataModelConverter,
            IConverter<System.Collections.Generic.IList<System.String>, System.String> categoryLabelToDataModelConverter,
            IValueProvider<ClientProfile> clientProfileProvider)
        {
            _ParentalRatingToDataModelConverter = parentalRatingToDataModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDataModelConverter));
            _CategoryLabelToDataModelConverter = categoryLabelToDataModelConverter ?? throw new ArgumentNullException(nameof(categoryLabelToDataModelConverter));
            ClientProfileProvider = clientProfileProvider ?? throw new ArgumentNullException(nameof(clientProfileProvider));
        }

        #endregion

        #region properties

        /// <summary>
        /// Exposed to subclasses and queried once for each non-null conversion.
        /// </summary>
        protected IValueProvider<ClientProfile> ClientProfileProvider { get; }

        #endregion

        #region conversion 

        /// <summary>
        /// Converts a specified source object of type BTA.Model.ProgramDetailv2 into a specified output object
        /// of type DataModel.IProgram.        
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        /// <returns>Returns the converted object.</returns>
        protected override IProgramDataModel Convert(BTAModel.ProgramDetailv2 source)
        {
            IProgramDataModel programDetail = null;

            if (source != null)
            {
                // Waits synchronously on the provider's task for every non-null source. A null
                // source skips this lookup and returns null.
                ClientProfile clientProfile = ClientProfileProvider.GetValue().GetAwaiter().GetResult();
                // Any profile other than ManagedNetworkClient yields false.
                bool isManagedNetworkClient = clientProfile == ClientProfile.ManagedNetworkClient;

                programDetail = new Program(source, _ParentalRatingToDataModelConverter, _CategoryLabelToDataModelConverter, isManagedNetworkClient);
            }

            return programDetail;
        }

        #endregion
    }
}
