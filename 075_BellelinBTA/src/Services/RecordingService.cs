/*
 * Defines request and response types for the recording operations: add, delete, duplicate, list,
 * quota, stop and update. The Add, Delete, Stop and Update requests append auth parameters to the
 * base query string and send an optional attached document as the body. Duplicate also sends a
 * document but keeps the base query string, and Quota adds nothing at all.
 * GetRecordingListRequestParameters builds the richest query and adds three list-specific keys of
 * its own. Every *Result class wraps the raw HttpResponse in the matching BTAHttpResponse type by
 * overriding GetBTAHttpResponse, which the RequestResult constructor calls.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class AddRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        /// <summary>
        /// Delegates to the base class's parameterless constructor, so no network-type-specific
        /// parameters are supplied. The other overload passes them through.
        /// </summary>
        public AddRecordingRequestParameters() : base() { }

        public AddRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        /// <summary>
        /// Optional body document. When it is null, ToBodyString returns the base body.
        /// </summary>
        public BTADocAddRecording DocumentAddRecording { get; set; }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Auth parameters are applied after everything the base query string already holds.
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentAddRecording != null)
            {
                // The document serializes itself, being both the receiver and the argument of
                // Serialize, and ToString on the result gives the body text.
                return this.DocumentAddRecording.Serialize(DocumentAddRecording).ToString();
            }
            return base.ToBodyString();
        }

    }

    public class AddRecordingResult : RequestResult<BTAHttpResponseAddRecording>
    {
        public AddRecordingResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        /// <summary>
        /// Runs inside the base constructor, before this class's constructor body, so it must use
        /// only its argument.
        /// </summary>
        protected override BTAHttpResponseAddRecording GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseAddRecording(httpResponse);
        }
    }

    /// <summary>
    /// Only fixes the response model type. All handling of the HTTP response lives in
    /// BTABaseHttpResponse.
    /// </summary>
    public class BTAHttpResponseAddRecording : BTABaseHttpResponse<BTAResponseAddRecording>
    {
        public BTAHttpResponseAddRecording(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseDeleteRecordings : BTABaseHttpResponse<BTAResponseDeleteRecordings>
    {
        public BTAHttpResponseDeleteRecordings(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseDuplicateRecording : BTABaseHttpResponse<BTAResponseDuplicateRecording>
    {
        public BTAHttpResponseDuplicateRecording(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseGetRecordingList : BTABaseHttpResponse<BTAResponseGetRecordingList>
    {
        public BTAHttpResponseGetRecordingList(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseGetRecordingQuota : BTABaseHttpResponse<BTAResponseGetRecordingQuota>
    {
        public BTAHttpResponseGetRecordingQuota(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class BTAHttpResponseStopRecording : BTABaseHttpResponse<BTAResponseStopRecording>
    {
        public BTAHttpResponseStopRecording(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }


    public class BTAHttpResponseUpdateRecording : BTABaseHttpResponse<BTAResponseUpdateRecording>
    {
        public BTAHttpResponseUpdateRecording(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }
    }

    public class DeleteRecordingsRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        public DeleteRecordingsRequestParameters() : base() { }

        public DeleteRecordingsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        /// <summary>
        /// Optional body document for the delete call. When it is null, the base body is sent.
        /// </summary>
        public BTADocDeleteRecordings DocumentDeleteRecordings { get; set; }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Same auth step as adding a recording, applied after the base query.
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentDeleteRecordings != null)
            {
                // Serialize is called on the document with that same document as its argument.
                return this.DocumentDeleteRecordings.Serialize(DocumentDeleteRecordings).ToString();
            }
            return base.ToBodyString();
        }

    }

    public class DeleteRecordingsResult : RequestResult<BTAHttpResponseDeleteRecordings>
    {
        public DeleteRecordingsResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseDeleteRecordings GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteRecordings(httpResponse);
        }
    }

    public class DuplicateRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        public DuplicateRecordingRequestParameters() : base() { }

        public DuplicateRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        public BTADocDuplicateRecording DocumentDuplicateRecording { get; set; }

        /// <summary>
        /// Duplicate does not override ToQueryString, so unlike add, delete, stop and update, no
        /// auth parameters are added to its query.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentDuplicateRecording != null)
            {
                return this.DocumentDuplicateRecording.Serialize(DocumentDuplicateRecording).ToString();
            }
            return base.ToBodyString();
        }

    }

    public class DuplicateRecordingResult : RequestResult<BTAHttpResponseDuplicateRecording>
    {
        public DuplicateRecordingResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseDuplicateRecording GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseDuplicateRecording(httpResponse);
        }
    }

    public class GetRecordingListRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        /// <summary>
        /// Query keys for the three list-only filters below. They are internal, so other code in
        /// the assembly can use the same names.
        /// </summary>
        internal const string PropertyUserRecordIds = "fc_UserRecordIDs";
        internal const string PropertySystemRecordId = "fc_SystemRecordID";
        internal const string PropertyNoAssets = "fr_no_assets";

        public GetRecordingListRequestParameters() : base() { }

        public GetRecordingListRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        /// <summary>
        /// Each of these three values is passed to AddValueToQueryString as it is. How a null list,
        /// null string or null flag is treated depends on that extension's overloads.
        /// </summary>
        public List<string> UserRecordIds { get; set; }

        public string SystemRecordId { get; set; }

        /// <summary>
        /// Nullable, so besides true and false it has a third state that is never set.
        /// </summary>
        public bool? NoAssets { get; set; }

        /// <summary>
        /// Virtual like the base helpers, so a subclass can drop or change this key the way
        /// GetRecoRequestParameters does with its own helpers.
        /// </summary>
        protected virtual string AddUserRecordIdsToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyUserRecordIds, UserRecordIds);
        }

        protected virtual string AddSystemRecordIdToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertySystemRecordId, SystemRecordId);
        }

        protected virtual string AddNoAssetsToQueryString(string queryString)
        {
            return queryString.AddValueToQueryString(PropertyNoAssets, NoAssets);
        }

        /// <summary>
        /// Twenty-one Add* steps run in a fixed order. The three list-specific keys come after the
        /// shared ones and just before the series GID.
        /// </summary>
        public override string ToQueryString()
        {
            String queryString = base.ToQueryString();

            queryString = AddContentTypesToQueryString(queryString);
            queryString = AddHowManyToQueryString(queryString);
            queryString = AddLimitToQueryString(queryString);
            queryString = AddStartIndexToQueryString(queryString);
            queryString = AddSortToQueryString(queryString);
            queryString = AddSeriesIdToQueryString(queryString);
            queryString = AddProgramIdsToQueryString(queryString);
            queryString = AddRecordingStatusToQueryString(queryString);
            queryString = AddAvailableOnToQueryString(queryString);
            queryString = AddExcludeExtendedRatingCodesToQueryString(queryString);
            queryString = AddSocialToQueryString(queryString);
            queryString = AddDecorationToQueryString(queryString);
            queryString = AddDetailLevelEpgPToQueryString(queryString);
            queryString = AddStartDateToQueryString(queryString);
            queryString = AddEndDateToQueryString(queryString);
            queryString = AddScheduleTrailIdsToQueryString(queryString);
            queryString = AddExternalIdsToQueryString(queryString);
            // The list-only filters from this class are applied here, in the same order as their
            // keys are declared.
            queryString = AddUserRecordIdsToQueryString(queryString);
            queryString = AddSystemRecordIdToQueryString(queryString);
            queryString = AddNoAssetsToQueryString(queryString);
            queryString = AddSeriesGIDToQueryString(queryString);
            return queryString;
        }
    }

    public class GetRecordingListResult : RequestResult<BTAHttpResponseGetRecordingList>
    {
        public GetRecordingListResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetRecordingList GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRecordingList(httpResponse);
        }
    }

    /// <summary>
    /// Declares no query or body members, so the quota request sends only what the base class
    /// builds.
    /// </summary>
    public class GetRecordingQuotaRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        public GetRecordingQuotaRequestParameters() : base() { }

        public GetRecordingQuotaRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

    }

    public class GetRecordingQuotaResult : RequestResult<BTAHttpResponseGetRecordingQuota>
    {
        public GetRecordingQuotaResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseGetRecordingQuota GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRecordingQuota(httpResponse);
        }
    }

    public class StopRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        public StopRecordingRequestParameters() : base() { }

        public StopRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        /// <summary>
        /// Optional body document. When it is null, ToBodyString returns the base body.
        /// </summary>
        public BTADocStopRecording DocumentStopRecording { get; set; }

        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Auth parameters are appended on top of the base query, the same as for add and
            // delete.
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentStopRecording != null)
            {
                // Self-serialization: Serialize receives the document it is called on.
                return this.DocumentStopRecording.Serialize(DocumentStopRecording).ToString();
            }
            return base.ToBodyString();
        }

    }

    public class StopRecordingResult : RequestResult<BTAHttpResponseStopRecording>
    {
        public StopRecordingResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        protected override BTAHttpResponseStopRecording GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseStopRecording(httpResponse);
        }
    }

    public class UpdateRecordingRequestParameters : ApplicationAreaSpecificRequestParameters
	{
        public UpdateRecordingRequestParameters() : base() { }

        public UpdateRecordingRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
			: base(networkTypeSpecificRequestParameters)
		{
        }

        public BTADocUpdateRecording DocumentUpdateRecording { get; set; }

        public override string ToQueryString()
        {
            // Update is the only request in this file that also applies UIDs, and it does so after
            // the auth parameters.
            var queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            queryString = AddUidsToQueryString(queryString);
            return queryString;
        }
        
        public override string ToBodyString()
        {
            if (DocumentUpdateRecording != null)
            {
                // When DocumentUpdateRecording is null, the base body is used instead.
                return this.DocumentUpdateRecording.Serialize(DocumentUpdateRecording).ToString();
            }
            return base.ToBodyString();
        }

    }

    public class UpdateRecordingResult : RequestResult<BTAHttpResponseUpdateRecording>
    {
        public UpdateRecordingResult(Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        /// <summary>
        /// Called by the RequestResult constructor, and its return value becomes Response.
        /// </summary>
        protected override BTAHttpResponseUpdateRecording GetBTAHttpResponse(Core.HTTP1_1.HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateRecording(httpResponse);
        }
    }
}
