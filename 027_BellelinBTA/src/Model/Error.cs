/*
 * Defines the error record exchanged as a data contract: a required code string and an optional
 * description, serialized under the contract name ERROR with the elements ErrorCode and
 * ErrorDescription. Most of the class is a catalogue of string constants that callers assign to
 * Code or compare against a received Code. The class itself never reads them. The contract and
 * element names are constants too, because attribute arguments must be compile-time constants. So
 * the wire names and the catalogue sit side by side, and nothing ties Code to any catalogue value.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// The contract name comes from TypeName even though that constant is declared further down,
    /// because C# resolves constants regardless of declaration order. No Namespace argument is
    /// given, so the contract namespace is derived from the CLR namespace Bellelin.BTA.Model.
    /// Moving the class to another namespace therefore changes the serialized namespace even if
    /// TypeName stays the same, and a peer that matches on the qualified name would no longer
    /// recognise the element.
    /// </summary>
    [DataContract(Name = TypeName)]
    public class Error
    {

     /// <summary>
     /// Every code here is a string, not an integer, so matching a received Code against a constant
     /// is a string comparison. For example, "0xbe100000" and "0XBE100000" are not equal under ==
     /// or string.Equals. These are const fields, so their values are copied into each assembly
     /// that uses them at compile time. Changing a value here does not reach an already-built
     /// caller until that caller is recompiled.
     /// </summary>
     public const string ErrorCodeSystemError = "0xbe100000";
        public const string ErrorCodeCommunicationErrorInInternalDependentSystems = "0xbe100001";
        public const string ErrorCodeRemoteCommunicationError = "0xbe100002";
        public const string ErrorCodeUndefinedError = "0xbe100003";
        public const string ErrorCodeMandatoryParameterMissing = "0xbe100004";
        public const string ErrorCodeUUSDNotReachable = "0xbe100005";
        public const string ErrorCodeTMJMSQueueProblem = "0xbe100006";
        public const string ErrorCodeMBPServicesUnavailable = "0xbe100007";
        public const string ErrorCodeUDMServicesUnavailable = "0xbe100008";
        public const string ErrorCodeTheCharacterEncodingIsNotSupported = "0xbe100009";
        /// <summary>
        /// The trailing digits in this catalogue use only 0 through 9, so the sequence counts as
        /// decimal text: after 0xbe100009 comes 0xbe100010, not 0xbe10000a. Keeping that pattern
        /// keeps a new value in line with its neighbours. The name is close to
        /// ErrorCodeMandatoryParameterMissing, but that constant holds 0xbe100004, so the two are
        /// separate codes.
        /// </summary>
        public const string ErrorCodeMandatoryParameterMissingOrSomeParameterDoNotHaveCorrectValue = "0xbe100010";
        public const string ErrorCodeAnErrorOccurredWhileReadingRequestTheXML = "0xbe100011";
        public const string ErrorCodeConnectionCouldnTBeEstablishedWithARemoteJINNIService = "0xbe100012";
        public const string ErrorCodeHTTPInvalidResponse = "0xbe100013";
        public const string ErrorCodeExceptionOccurredInCaching = "0xbe100014";
        public const string ErrorCodeInvalidRequestForBatchProcessing = "0xbe100015";
        public const string ErrorCodeAnErrorOccurredInMDS = "0xbe100016";
        /// <summary>
        /// The name is close to ErrorCodeTheCharacterEncodingIsNotSupported, but this constant
        /// holds 0xbe100017 and that one holds 0xbe100009. A check against one value does not match
        /// the other.
        /// </summary>
        public const string ErrorCodeEncodingIsNotSupported = "0xbe100017";
        public const string ErrorCodeSystemErrorPleaseTryAgainLater = "0xbe100018";
        /// <summary>
        /// Differs from ErrorCodeSystemErrorPleaseTryAgainLater only by the trailing 2 in its name,
        /// yet carries its own value: 0xbe100019 against 0xbe100018. A receiver tells the two apart
        /// only by value, so swapping one for the other changes what the other side sees.
        /// </summary>
        public const string ErrorCodeSystemErrorPleaseTryAgainLater2 = "0xbe100019";
        public const string ErrorCodeMissingURHSiteName = "0xbe100020";
        public const string ErrorCodeMACAndDeviceIDAreMutuallyExclusive = "0xbe100021";
        /// <summary>
        /// Names that begin with a lower-case fc keep that casing. Callers refer to these constants
        /// by name, so renaming one breaks every caller's source even though the serialized value
        /// stays the same.
        /// </summary>
        public const string ErrorCodefcRootCategoryIDAndFcCategoryIDAreMutuallyExclusive="0xbe100022";
        public const string ErrorCodefcUnlockedPackagesAndFcUnlockedPackagesOnlyAreMutuallyExclusive = "0xbe100023";
        public const string ErrorCodeAnErrorOccurredInJinniProxy = "0xbe100024";
        public const string ErrorCodeMissingMDSSiteNameInHeader = "0xbe100025";
        public const string ErrorCodeMissingTMSiteName = "0xbe100026";
        public const string ErrorCodeMissingParameterUserRecordIDOrUserSeriesIDOrProgmRefNo = "0xbe100027";
        public const string ErrorCodeMissingParameterTrailer = "0xbe100028";
        /// <summary>
        /// Values in this first block jump from 0xbe100028 to 0xbe100039 and then skip further
        /// numbers: 0xbe100040, 0xbe100045 and 0xbe100047, among others, are absent. Nothing in
        /// this class reserves the unused numbers. Before taking one, search the whole catalogue
        /// for that exact string, because a collision would make two conditions indistinguishable
        /// to a receiver.
        /// </summary>
        public const string ErrorCodeNameTooLong = "0xbe100039";
        public const string ErrorCodeInvalidAccountNumber = "0xbe100041";
        public const string ErrorCodeInvalidPINCode = "0xbe100042";
        public const string ErrorCodeAccountLocked = "0xbe100043";
        public const string ErrorCodeNameAlreadyExists = "0xbe100044";
        public const string ErrorCodeRegisterFailed = "0xbe100046";
        public const string ErrorCodeInvalidHardwareVersion = "0xbe100048";
        public const string ErrorCodeSTBAlreadyAssigned = "0xbe100049";
        public const string ErrorCodeRegistrationLimitReached = "0xbe100054";
        public const string ErrorCodeIPAlreadyExists = "0xbe100057";
        /// <summary>
        /// Starts the names prefixed MultiUser, running from 0xbe100501 to 0xbe100525. Several of
        /// these pair a tag that may not be null with a separate size rule. For login, 0xbe100503
        /// reports absence and 0xbe100504 a length outside 1 to 50, so the missing case and the
        /// out-of-range case get different codes.
        /// </summary>
        public const string ErrorCodeMultiUsercreateuserdocTagMayNotBeNull = "0xbe100501";
        public const string ErrorCodeMultiUseruserTagMayNotBeNull = "0xbe100502";
        public const string ErrorCodeMultiUserloginTagMayNotBeNull = "0xbe100503";
        public const string ErrorCodeMultiUserloginTagSizeMustBeBetween1And50 = "0xbe100504";
        public const string ErrorCodeMultiUserpasswordTagMayNotBeNull = "0xbe100505";
        public const string ErrorCodeMultiUserpasswordSizeMustBeBetween1And50 = "0xbe100506";
        public const string ErrorCodeMultiUserppinTagMayNotBeNull = "0xbe100507";
        /// <summary>
        /// The 1 to 4 bound for ppin appears only in the constant's name. This class checks no
        /// lengths, so the bound holds only as far as the code that raises this value enforces it.
        /// </summary>
        public const string ErrorCodeMultiUserppinSizeMustBeBetween1And4 = "0xbe100508";
        public const string ErrorCodeMultiUsernickNameTagMayNotBeNull = "0xbe100509";
        public const string ErrorCodeMultiUsernickNameSizeMustBeBetween1And50 = "0xbe100510";
        public const string ErrorCodeMultiUseruilangaugetypeTagMayNotBeNull = "0xbe100511";
        public const string ErrorCodeMultiUseruilanguagetypeSizeMustBeBetween1And3 = "0xbe100512";
        public const string ErrorCodeMultiUserlinkuserdocMayNotBeNull = "0xbe100513";
        public const string ErrorCodeMultiUseruidTageNotBeNull = "0xbe100514";
        public const string ErrorCodeMultiUseruidSizeMustBeBetween1And11 = "0xbe100515";
        public const string ErrorCodeMultiUserunlinkuserdocTagMayNotBeNull = "0xbe100516";
        public const string ErrorCodeMultiUserupdateuserdocTagMayNotBeNull = "0xbe100517";
        public const string ErrorCodeMultiUserInvalidGID = "0xbe100518";
        public const string ErrorCodeMultiUserUserDoesNotExist = "0xbe100519";
        public const string ErrorCodeMultiUserHouseholdLinkedUserDoesNotExist = "0xbe100520";
        public const string ErrorCodeMultiUserCustomerDoesNotExist = "0xbe100521";
        public const string ErrorCodeMultiUserHouseholdDoesNotExist = "0xbe100522";
        public const string ErrorCodeMultiUserTMMFDoesNotExist = "0xbe100523";
        public const string ErrorCodeMultiUserSettingsDoesNotExist = "0xbe100524";
        public const string ErrorCodeMultiUserInvalidPPINValue = "0xbe100525";
        /// <summary>
        /// The second MultiUser range begins at 0xbe100550. No constant in this class uses
        /// 0xbe100526 through 0xbe100549.
        /// </summary>
        public const string ErrorCodeMultiUserMissingParameterTaskID = "0xbe100550";
        public const string ErrorCodeMultiUserMissingParameterAuthUsertype = "0xbe100551";
        public const string ErrorCodeMultiUserMissingParameterAuthLogin = "0xbe100552";
        public const string ErrorCodeMultiUserMissingParameterAuthUID = "0xbe100553";
        public const string ErrorCodeMultiUserMissingParameterNA = "0xbe100554";
        public const string ErrorCodeMultiUserMissingParameterUIDs = "0xbe100555";
        public const string ErrorCodeMultiUserMissingParameterUIDsOrAuthLogin = "0xbe100556";
        public const string ErrorCodeMultiUserInvalidValueForParameterAuthUsertype = "0xbe100557";
        public const string ErrorCodeMultiUserTaskDoesNotExist = "0xbe100558";
        public const string ErrorCodeMultiUserInvalidUserType = "0xbe100559";
        public const string ErrorCodeMultiUserUserIsAlreadyPCUOnSameNA = "0xbe100560";
        public const string ErrorCodeMultiUserInvalidUIDs = "0xbe100561";
        public const string ErrorCodeMultiUserMissingParameterAuthAPIN = "0xbe100562";
        public const string ErrorCodeMultiUserMissingParameterAuthPassword = "0xbe100563";
        public const string ErrorCodeMultiUserMultipleActiveNAsFound = "0xbe100564";
        public const string ErrorCodeMultiUserOptOutUserCanNotRate = "0xbe100565";
        public const string ErrorCodeMultiUserInvalidUILanguageType = "0xbe100566";
        public const string ErrorCodeMultiUserInvalidAudioLanguageType = "0xbe100567";
        public const string ErrorCodeMultiUserMaxAllowedSizeForCatalogLanguageTypeIs2 = "0xbe100568";
        /// <summary>
        /// ErrorCodeInvalidAccountPIN, outside the MultiUser names, holds 0xbe100726, so the two
        /// are separate codes and a check written against one does not catch the other. The same
        /// holds for ErrorCodeMultiUserInvalidPurchasePIN (0xbe100570) and
        /// ErrorCodeInvalidPurchasePIN (0xbe100730).
        /// </summary>
        public const string ErrorCodeMultiUserInvalidAccountPIN = "0xbe100569";
        public const string ErrorCodeMultiUserInvalidPurchasePIN = "0xbe100570";
        public const string ErrorCodeMultiUserDeprecatedUDFUpdateNotAllowed = "0xbe100571";
        public const string ErrorCodeMultiUserOTTStreamingNotSubscribed = "0xbe100572";
        public const string ErrorCodeMultiUserNAIsInactive = "0xbe100573";
        /// <summary>
        /// Begins a block in which every number from 0xbe100700 to 0xbe100742 is used. Exactly one
        /// of them, 0xbe100722, is shared by two names.
        /// </summary>
        public const string ErrorCodeUserAuthenticatedFailed = "0xbe100700";
        public const string ErrorCodeAuthenticationFailedByUUSD = "0xbe100701";
        public const string ErrorCodeAuthenticationFailedByMBP = "0xbe100702";
        public const string ErrorCodeMandatoryParameterIsMissingEitherLoginOrGIDIsRequired = "0xbe100703";
        public const string ErrorCodeMissingRequiredParameterLogin = "0xbe100704";
        public const string ErrorCodePasswordIsMissingInTheRequest = "0xbe100705";
        public const string ErrorCodeMissingRequiredParameterPPIN = "0xbe100706";
        public const string ErrorCodeUserAlreadyExist = "0xbe100707";
        public const string ErrorCodeInvalidUserPPIN = "0xbe100708";
        public const string ErrorCodeInactivePCU = "0xbe100709";
        public const string ErrorCodeInvalidLogin = "0xbe100710";
        public const string ErrorCodeAuthenticationFailedDueToInvalidUserCredentials = "0xbe100711";
        public const string ErrorCodeMissingOneOfTheRequiredUserIdWithPPIN = "0xbe100712";
        public const string ErrorCodeUserNotTrusted = "0xbe100713";
        public const string ErrorCodeUserAccountIsNotLinkedWithTheSpecifiedAccountNumber = "0xbe100714";
        public const string ErrorCodeRequestHeaderForGIDDoesNotExistOrItMayBeEmpty = "0xbe100715";
        public const string ErrorCodeMissingRequiredParameterEitherPPINOrPasswordIsRequired = "0xbe100716";
        public const string ErrorCodeActingUserNotLinkedToNA = "0xbe100717";
        public const string ErrorCodeUserDoesNotExistForSpecifiedActingUID = "0xbe100718";
        public const string ErrorCodeMismatchedUserDataForRequestParameters = "0xbe100719";
        public const string ErrorCodeDeviceAuthenticationFailed = "0xbe100720";
        public const string ErrorCodeAuthenticationFailedByURH = "0xbe100721";
        /// <summary>
        /// Marked obsolete with only a message argument, so source that still names this constant
        /// compiles with a warning rather than an error. Its value is identical to
        /// ErrorCodeMissingMandatoryAuthParameter, so old and new callers emit the same text and a
        /// receiver cannot tell which name produced it.
        /// </summary>
        [Obsolete("04/02/2019: use ErrorCodeMissingMandatoryAuthParameter")]
        public const string ErrorCodeMandatoryParameterIsMissingSupportedTypesAreMACDeviceIDAccountNumberAsRequestParameterOrGIDAsRequestHeader = "0xbe100722";
        /// <summary>
        /// Shares its value with the obsolete constant just above. A C# switch whose case labels
        /// used both names would not compile, because the two labels would be the same constant, so
        /// only one of them can appear in a given switch.
        /// </summary>
        public const string ErrorCodeMissingMandatoryAuthParameter = "0xbe100722";
        public const string ErrorCodeMandatoryParameterSharedSecretTimestampIsMissingSSTIMEIsRequired = "0xbe100723";
        public const string ErrorCodeInvalidMAC = "0xbe100724";
        public const string ErrorCodeSTBIsNotAssignedToTheSubscriber = "0xbe100725";
        public const string ErrorCodeInvalidAccountPIN = "0xbe100726";
        public const string ErrorCodeInvalidOrExpiredSharedSecretKey = "0xbe100727";
        public const string ErrorCodeInvalidDeviceID = "0xbe100728";
        public const string ErrorCodeAccountDoesNotExistOrInactive = "0xbe100729";
        public const string ErrorCodeInvalidPurchasePIN = "0xbe100730";
        public const string ErrorCodeMalformedRequestData = "0xbe100731";
        public const string ErrorCodeInvalidRequestRequestBlockedDueToUnidentifiedSource = "0xbe100732";
        public const string ErrorCodeDeviceIsNotAssignedToTheSubscriber = "0xbe100733";
        public const string ErrorCodeRegistrationOfADeviceNotAllowedForREUUser = "0xbe100734";
        public const string ErrorCodePasswordDecryptionFailed = "0xbe100735";
        public const string ErrorCodeOTTDeviceDoesNotExist = "0xbe100736";
        public const string ErrorCodeAuthOTTDeviceNotRegisteredToAHousehold = "0xbe100737";
        public const string ErrorCodeAccountNotAllowedForUser = "0xbe100738";
        public const string ErrorCodeSessionBasedDeviceNotExist = "0xbe100739";
        public const string ErrorCodeSessionBasedDeviceNotRegisteredToAHousehold = "0xbe100740";
        public const string ErrorCodeSessionBasedDeviceIsExpired = "0xbe100741";
        public const string ErrorCodeSessionBasedDeviceIsNotRegisteredWithGivenDevice = "0xbe100742";
        /// <summary>
        /// Begins the names ending in InJinni at 0xbe101005. No constant here uses 0xbe101000 to
        /// 0xbe101004. From this point every number up to 0xbe101079 is used.
        /// </summary>
        public const string ErrorCodeUnknownUserInJinni = "0xbe101005";
        public const string ErrorCodeUnknownTitleInJinni = "0xbe101006";
        public const string ErrorCodeUnknownGeneInJinni = "0xbe101007";
        public const string ErrorCodeUnknownPersonInJinni = "0xbe101008";
        public const string ErrorCodeUnknownPartnerInJinni = "0xbe101009";
        public const string ErrorCodeInvalidRateInJinni = "0xbe101010";
        public const string ErrorCodeInvalidUserNameInJinni = "0xbe101011";
        public const string ErrorCodeUserNameTakenInJinni = "0xbe101012";
        public const string ErrorCodeInvalidYearInJinni = "0xbe101013";
        public const string ErrorCodeInvalidCountryCodeInJinni = "0xbe101014";
        public const string ErrorCodeInvalidRatingInputTitleNotFoundInJinni = "0xbe101015";
        public const string ErrorCodeInvalidInputMissingPartnerTitlesInJinni = "0xbe101016";
        public const string ErrorCodeInvalidUserStatusInJinni = "0xbe101017";
        public const string ErrorCodeUserNotActiveInJinni = "0xbe101018";
        public const string ErrorCodeTheRequestContainsNonExistingTitleIDInJinni = "0xbe101019";
        public const string ErrorCodeUnknownAssetInJinni = "0xbe101020";
        public const string ErrorCodeNoMatchURLPartnerNameInJinni = "0xbe101021";
        public const string ErrorCodeEmptyUpdateRequestInJinni = "0xbe101022";
        public const string ErrorCodeInvalidSortInJinni = "0xbe101023";
        public const string ErrorCodeInvalidCatalogTypeInJinni = "0xbe101024";
        public const string ErrorCodeInvalidTasteIdInJinni = "0xbe101025";
        public const string ErrorCodeInvalidGroupInJinni = "0xbe101026";
        public const string ErrorCodeInvalidLimitInJinni = "0xbe101027";
        public const string ErrorCodeInvalidAgeLimitInJinni = "0xbe101028";
        public const string ErrorCodeUnknownUserParentInJinni = "0xbe101029";
        public const string ErrorCodeInvalidUserParentAssociationInJinni = "0xbe101030";
        public const string ErrorCodeInvalidBusinessRuleIdInJinni = "0xbe101031";
        public const string ErrorCodeInvalidSecureIdInJinni = "0xbe101032";
        public const string ErrorCodeSecureIdTakenInJinni = "0xbe101033";
        public const string ErrorCodeTitleAlreadyExistsInJinni = "0xbe101034";
        public const string ErrorCodeInvalidLanguageInJinni = "0xbe101035";
        public const string ErrorCodeTooManyErrorsInJinni = "0xbe101036";
        public const string ErrorCodeInvalidTimeStampInJinni = "0xbe101037";
        public const string ErrorCodeWrongRuleNameInJinni = "0xbe101038";
        public const string ErrorCodeNoValidDistributionRulesWereGivenInJinni = "0xbe101039";
        public const string ErrorCodeEmptyUsersListInJinni = "0xbe101040";
        public const string ErrorCodeTooManyUsersInJinni = "0xbe101041";
        public const string ErrorCodeOptOutUserInWatchTogetherInJinni = "0xbe101042";
        public const string ErrorCodeUserWithoutTastesInWatchTogetherInJinni = "0xbe101043";
        public const string ErrorCodeInvalidSearchSyntaxInJinni = "0xbe101044";
        public const string ErrorCodeInvalidFilterTitleTypeInJinni = "0xbe101045";
        public const string ErrorCodeInvalidFilterTitlePopularityInJinni = "0xbe101046";
        public const string ErrorCodeInvalidFilterTitleSeriousnessInJinni = "0xbe101047";
        public const string ErrorCodeInvalidFilterTitleRealismInJinni = "0xbe101048";
        public const string ErrorCodeInvalidFilterTitlePaceInJinni = "0xbe101049";
        public const string ErrorCodeInvalidFilterAvailabilityInJinni = "0xbe101050";
        public const string ErrorCodeInvalidFilterCustomAttributesInJinni = "0xbe101051";
        public const string ErrorCodeInvalidFilterExpressionInJinni = "0xbe101052";
        public const string ErrorCodeInvalidScopeExpressionInJinni = "0xbe101053";
        public const string ErrorCodeInvalidQuantityDataInJinni = "0xbe101054";
        public const string ErrorCodeInvalidWatchedTimestampInJinni = "0xbe101055";
        public const string ErrorCodeInvalidConsumptionTypeInJinni = "0xbe101056";
        public const string ErrorCodeEmptyCatalogIdInJinni = "0xbe101057";
        public const string ErrorCodeUnknownPartnerCatalogInJinni = "0xbe101058";
        public const string ErrorCodeUnknownPartnerSubCatalogInJinni = "0xbe101059";
        public const string ErrorCodeUnknownPartnerCatalogGroupInJinni = "0xbe101060";
        public const string ErrorCodeInvalidCatalogQueryDataInJinni = "0xbe101061";
        public const string ErrorCodeEmptyReplaceFlagInJinni = "0xbe101062";
        public const string ErrorCodeMissingCatalogParametersInJinni = "0xbe101063";
        public const string ErrorCodeStartTimeIsAfterEndTimeInJinni = "0xbe101064";
        public const string ErrorCodeEmptySubCatalogIdInJinni = "0xbe101065";
        public const string ErrorCodeMissingUserNameXmlTagInJinni = "0xbe101066";
        public const string ErrorCodeInvalidKidsLimitInJinni = "0xbe101067";
        public const string ErrorCodeInvalidPreviewCountParameterInJinni = "0xbe101068";
        public const string ErrorCodeInvalidUsersListInJinni = "0xbe101069";
        public const string ErrorCodeOptOutUserInSocialRecommendationsInJinni = "0xbe101070";
        public const string ErrorCodeUserWithoutTastesInSocialRecommendationsInJinni = "0xbe101071";
        public const string ErrorCodeInvalidKidsTastesCapInJinni = "0xbe101072";
        public const string ErrorCodeInvalidExpandableLinkInJinni = "0xbe101073";
        public const string ErrorCodeInvalidRequestAttributeValueInJinni = "0xbe101074";
        public const string ErrorCodeInvalidPagingRequestInJinni = "0xbe101075";
        public const string ErrorCodeInternalErrorInJinni = "0xbe101076";
        public const string ErrorCodeSearchErrorInJinni = "0xbe101077";
        public const string ErrorCodeRecommendationEngineErrorInJinni = "0xbe101078";
        public const string ErrorCodeSimilarityEngineErrorInJinni = "0xbe101079";
        /// <summary>
        /// From 0xbe101080 the names drop the InJinni suffix, but the numbering carries straight on
        /// without gaps through 0xbe101105. The suffix alone therefore does not show where in this
        /// numeric run a value falls.
        /// </summary>
        public const string ErrorCodeMissingMandatoryParameterSearchTermQ = "0xbe101080";
        public const string ErrorCodeMissingMandatoryParameterFcStartIndex = "0xbe101081";
        public const string ErrorCodeMissingMandatoryParameterFcHowManyFcLimit = "0xbe101082";
        public const string ErrorCodeMissingMandatoryParameterCContentTypes = "0xbe101083";
        public const string ErrorCodeMissingMandatoryParameterFcLanguage = "0xbe101084";
        public const string ErrorCodeMissingMandatoryParameterRecoType = "0xbe101085";
        public const string ErrorCodeMissingMandatoryParameterFcDetaillevel = "0xbe101086";
        public const string ErrorCodeMissingMandatoryParameterIncludeAllRec = "0xbe101087";
        public const string ErrorCodeMissingMandatoryParameterUserGID = "0xbe101088";
        public const string ErrorCodePBUCanNotSetUserRating = "0xbe101089";
        public const string ErrorCodeInvalidValueForContentType = "0xbe101090";
        public const string ErrorCodeMissingRequestBodyForSetUserRatings = "0xbe101091";
        public const string ErrorCodeMissingExternalId = "0xbe101092";
        public const string ErrorCodeNoSearchResultFoundForThisRequest = "0xbe101093";
        public const string ErrorCodeItemsAreNotAvailableForProfilingFromJinni = "0xbe101094";
        public const string ErrorCodeNoNeedToStartProfilingForLessThan5Items = "0xbe101095";
        public const string ErrorCodeProfileIsAlreadyCompleted = "0xbe101096";
        public const string ErrorCodeInvalidRecoType = "0xbe101097";
        public const string ErrorCodeMissingMandatoryParameterUIDs = "0xbe101098";
        public const string ErrorCodeMissingFcExternalIDsOrFcProgIDsForRecoType3 = "0xbe101099";
        public const string ErrorCodeMissingMandatoryParameterFcTasteForRecoType1 = "0xbe101100";
        public const string ErrorCodefcRecordersIsAllowedForCContentTypesNPVRAndCPVRSHDWOnly = "0xbe101101";
        public const string ErrorCodeMissingParameterFcRecordersOnlyNeededInCombinationWithFcRecorders = "0xbe101102";
        public const string ErrorCodeLanguageNotSupportedForThisRequest = "0xbe101103";
        public const string ErrorCodeOnlyPVRContentTypeIsNotAllowedForTCUInSearchRecoAndBrowse = "0xbe101104";
		/// <summary>
		/// Names the same pair of mutually exclusive fc parameters as
		/// ErrorCodefcUnlockedPackagesAndFcUnlockedPackagesOnlyAreMutuallyExclusive, but with
		/// 0xbe101105 instead of 0xbe100023. The two differ on the wire, so code reporting this
		/// condition must choose the value its receiver expects, and a check against one does not
		/// match the other.
		/// </summary>
		public const string ErrorCodefcUnlockedPackagesMutuallyExclusiveWithFcUnlockedPackagesOnly = "0xbe101105";
		/// <summary>
		/// Starts the 0xbe103000 block. It is declared here, between the 0xbe1011xx values and the
		/// 0xbe1015xx values, so declaration order in this class does not follow value order. The
		/// block runs to 0xbe103050, with 0xbe103019 and 0xbe103029 unused.
		/// </summary>
		public const string ErrorCodeMissingParameterChannelProgramMovieAndApp = "0xbe103000";
        public const string ErrorCodeMissingParameterChannelProgramAndMovie = "0xbe103001";
        public const string ErrorCodeMissingParameterProgramMovieAndApp = "0xbe103002";
        public const string ErrorCodeMissingParameterProgram = "0xbe103003";
        public const string ErrorCodeMissingParameterChannel = "0xbe103004";
        public const string ErrorCodeMissingParameterFacebookFriends = "0xbe103005";
        public const string ErrorCodeMissingParameterFacebookIdAndTwitterId = "0xbe103006";
        public const string ErrorCodeMissingParameterToUidsAndAll = "0xbe103007";
        public const string ErrorCodeMissingParameterFacebookTwitterAndSocialHubStatusInTheRequest = "0xbe103008";
        public const string ErrorCodeMissingUserName = "0xbe103009";
        public const string ErrorCodeMissingEmail = "0xbe103010";
        public const string ErrorCodeMissingScreenName = "0xbe103011";
        public const string ErrorCodeMissingFacebookId = "0xbe103012";
        public const string ErrorCodeMissingTwitterId = "0xbe103013";
        public const string ErrorCodeTheProgramRefNoSizeMustBeBetween1And50 = "0xbe103014";
        public const string ErrorCodeSocialNetworkStatusPushNotificationAndNotificationWarningShouldBeEnabled = "0xbe103015";
        public const string ErrorCodeSocialNetworkStatusShouldBeEnabled = "0xbe103016";
        /// <summary>
        /// Sits close in name to ErrorCodeMultiUserMissingParameterUIDs (0xbe100555) and
        /// ErrorCodeMissingMandatoryParameterUIDs (0xbe101098). All three are separate values, so a
        /// receiver can tell which check raised the condition only by the exact string.
        /// </summary>
        public const string ErrorCodeUIDsIsAMandatoryField = "0xbe103017";
        public const string ErrorCodeNoUIDGiven = "0xbe103018";
        public const string ErrorCodeMovieRefSizeMustBeBetween1And50 = "0xbe103020";
        public const string ErrorCodeChannelRefSizeMustBeBetween1And50= "0xbe103021";
        public const string ErrorCodeAppRefSizeMustBeBetween1And50= "0xbe103022";
        /// <summary>
        /// Close in name to ErrorCodeTheProgramRefNoSizeMustBeBetween1And50 (0xbe103014), yet a
        /// separate value. It is also distinct from ErrorCodeProgRefNoSizeMustBeBetween1And14
        /// (0xbe102508), whose name states a different length bound. This class checks none of
        /// these lengths.
        /// </summary>
        public const string ErrorCodeProgramRefSizeMustBeBetween1And50 = "0xbe103023";
        public const string ErrorCodeFacebookUserDoesNotExist = "0xbe103024";
        public const string ErrorCodeTwitterUserDoesNotExist = "0xbe103025";
        public const string ErrorCodeUserAlreadyLinked = "0xbe103026";
        public const string ErrorCodeTwitterUserCanNotBeLinkedAsFacebookUserDoesNotExist = "0xbe103027";
        public const string ErrorCodeSocialHubStatusIsOff = "0xbe103028";
        public const string ErrorCodeOnlyOneElementFromMovieAppAndProgramAllowed = "0xbe103030";
        public const string ErrorCodeOnlyOneElementFromMovieAndProgramAllowed = "0xbe103031";
        public const string ErrorCodeErrorOccurredInGetSocialApps = "0xbe103032";
        public const string ErrorCodeMissingIDAttributeInUserInfoTag = "0xbe103033";
        public const string ErrorCodeIDInUserInfoShouldNotBeEmpty = "0xbe103034";
        public const string ErrorCodeMissingTagUserInfo = "0xbe103035";
        public const string ErrorCodeMissingTagSocialPublishing = "0xbe103036";
        public const string ErrorCodeMissingTagAuthentication = "0xbe103037";
        public const string ErrorCodeInvalidSocialTVRequestXML = "0xbe103038";
        public const string ErrorCodeMissingTagTo = "0xbe103039";
        public const string ErrorCodeMissingTagItems = "0xbe103040";
        public const string ErrorCodeMissingOneOrMoreTagSocialRating = "0xbe103041";
        public const string ErrorCodeMissingTagRate = "0xbe103042";
        public const string ErrorCodeInvalidRating = "0xbe103043";
        public const string ErrorCodeMissingTagCheckin = "0xbe103044";
        public const string ErrorCodeMissingOneOrMoreTagID = "0xbe103045";
        public const string ErrorCodeMissingTagRating = "0xbe103046";
        public const string ErrorCodeMissingTagReco = "0xbe103047";
        public const string ErrorCodeMissingParameterFacebookTwitterInTheRequest = "0xbe103048";
        public const string ErrorCodeInvalidUIDSInToTag = "0xbe103049";
        public const string ErrorCodeInvalidMissingRef = "0xbe103050";
        /// <summary>
        /// These 0xbe1015xx values are declared after the 0xbe1030xx block even though they sort
        /// before it. When adding a code, search the whole class for the exact string; the
        /// neighbouring lines here do not bound the value.
        /// </summary>
        public const string ErrorCodeOnTopFavouritesIDTagIsMissing = "0xbe101500";
        public const string ErrorCodeInvalidOnTopFavouritesID = "0xbe101501";
        public const string ErrorCodeInvalidOnTopFavouritesRequestXML = "0xbe101502";
        public const string ErrorCodeMissingTagFavourites = "0xbe101503";
        public const string ErrorCodeMissingTagBlacklist = "0xbe101504";
        /// <summary>
        /// From 0xbe105001 to 0xbe105009 every number is used, and 0xbe105000 itself is not
        /// defined.
        /// </summary>
        public const string ErrorCodeAppExtIDTagMayNotBeNull = "0xbe105001";
        public const string ErrorCodeAppExtIDSizeMustBeBetween1And50 = "0xbe105002";
        public const string ErrorCodeItemActivationTagMayNotBeNull = "0xbe105003";
        public const string ErrorCodeInactivateTagMayNotBeNull = "0xbe105004";
        public const string ErrorCodeActivatedServiceIDTagMayNotBeNull = "0xbe105005";
        public const string ErrorCodeInvalidActivatedServiceID = "0xbe105006";
        public const string ErrorCodeRequestedAppExternalIDAlreadyExists = "0xbe105007";
        public const string ErrorCodeEntitlementDocElementMayNotBeNull = "0xbe105008";
        public const string ErrorCodeEntitlementFailedNotAValidAppExternalID = "0xbe105009";
        /// <summary>
        /// This is the only value in the catalogue between 0xbe105009 and 0xbe105300.
        /// </summary>
        public const string ErrorCodeInvalidValueForRatingInformation = "0xbe105200";
        /// <summary>
        /// Its name differs by one letter from ErrorCodeOTTDeviceDoesNotExist, which holds
        /// 0xbe100736. ErrorCodeDeviceDoesnTExists holds yet another value, 0xbe104806. When
        /// choosing among these by name, check the value against what the receiver expects.
        /// </summary>
        public const string ErrorCodeOTTDeviceDoesNotExists = "0xbe105300";
        // OTT Device Registration
        public const string ErrorCodeNoOTTDevicesExistsOnHousehold = "0xbe105301";
        public const string ErrorCodeOTTDeviceRegisteredOnMultipleHouseholds = "0xbe105302";
        public const string ErrorCodeOTTDeviceIsAlreadyRegistered = "0xbe105303";
        public const string ErrorCodeMismatchOfUserNAAndHouseholdNA = "0xbe105304";
        public const string ErrorCodeOTTDeviceRegistrationLimitReached = "0xbe105305";
        public const string ErrorCodeDeviceCannotBeRegisteredAtPresentBecauseNewDevicesWereRemovedToFastTryAgainOn0OrTryRemovingAnOlderDevice = "0xbe105306";
        /// <summary>
        /// Has a counterpart with an Auth prefix, ErrorCodeAuthOTTDeviceNotRegisteredToAHousehold
        /// (0xbe100737), among the authentication codes. The two are different strings.
        /// </summary>
        public const string ErrorCodeOTTDeviceNotRegisteredToAHousehold = "0xbe105307";
        public const string ErrorCodeDuplicateDeviceName = "0xbe105308";
        public const string ErrorCodeDeviceDeregistrationNotAllowedWithOtherDevice = "0xbe105309";
        // Session based device management
        public const string ErrorCodeInvalidValueForSessionDeviceIDLifetime = "0xbe105310";
        public const string ErrorCodeInvalidMaximumValueForSessionDeviceIDLifetime = "0xbe105311";
        public const string ErrorCodeSessionDeviceIDRegistrationLimitReachedForTheDay = "0xbe105312";
        public const string ErrorCodeDeviceUpdateNotAllowedWithOtherDevice = "0xbe105313";
        /// <summary>
        /// The 0xbe102000 block, declared after the 0xbe1053xx values, uses every number through
        /// 0xbe102010.
        /// </summary>
        public const string ErrorCodeMissingRequestBody = "0xbe102000";
        public const string ErrorCodeMissingParameterVoDExtID = "0xbe102001";
        public const string ErrorCodeMissingParameterActingUID = "0xbe102002";
        public const string ErrorCodeMissingParameterActingUIDOrNA = "0xbe102003";
        public const string ErrorCodeMissingParameterID = "0xbe102004";
        public const string ErrorCodeMissingParameterActingUIDOrGID = "0xbe102005";
        public const string ErrorCodeMissingRequiredParameterOneAmongActingUIDGIDNAIsRequired = "0xbe102006";
        /// <summary>
        /// Distinct from ErrorCodeMissingMandatoryParameterUserGID (0xbe101088) and from
        /// ErrorCodeRequestHeaderForGIDDoesNotExistOrItMayBeEmpty (0xbe100715). A missing GID can
        /// surface under different codes depending on which check raises it.
        /// </summary>
        public const string ErrorCodeMissingParameterGID = "0xbe102007";
        public const string ErrorCodeInvalidRequestBody = "0xbe102008";
        public const string ErrorCodeInvalidVoDExtID = "0xbe102009";
        public const string ErrorCodeMissingParameterFcHDCapable = "0xbe102010";
        /// <summary>
        /// Every number from 0xbe102500 through 0xbe102559 is used in this block.
        /// </summary>
        public const string ErrorCodeAddRecordingDocTagIsRequired = "0xbe102500";
        public const string ErrorCodeContentTypeTagIsRequired = "0xbe102501";
        public const string ErrorCodeContentTypeShouldNotBeEmpty = "0xbe102502";
        public const string ErrorCodeChannelExtIDTagIsRequired = "0xbe102503";
        public const string ErrorCodeChannelExtIDShouldNotBeEmpty = "0xbe102504";
        public const string ErrorCodeChannelExtIDSizeMustBeBetween1And50 = "0xbe102505";
        public const string ErrorCodeProgRefNoTagIsRequired = "0xbe102506";
        public const string ErrorCodeProgRefNoShouldNotBeEmpty = "0xbe102507";
        public const string ErrorCodeProgRefNoSizeMustBeBetween1And14 = "0xbe102508";
        public const string ErrorCodeProgStartTimeTagIsRequired = "0xbe102509";
        public const string ErrorCodeProgStartTimeShouldNotBeEmpty = "0xbe102510";
        public const string ErrorCodeUserStartTimeMarkerTagShouldHaveNonFractionalNumericValue = "0xbe102511";
        public const string ErrorCodeDeleteWhenSpaceNeededTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102512";
        public const string ErrorCodePrivateTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102513";
        public const string ErrorCodeAddSeriesRecordingDocTagIsRequired = "0xbe102514";
        public const string ErrorCodeChannelBoundTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102515";
        public const string ErrorCodeEpisodeScopeTagIsRequired = "0xbe102516";
        public const string ErrorCodeEpisodeScopeShouldNotBeEmpty = "0xbe102517";
        public const string ErrorCodeEpisodeScopeSizeMustBeBetween1And8 = "0xbe102518";
        public const string ErrorCodeNrEpisodesToKeepTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102519";
        public const string ErrorCodeDeleteRecordingsDocTagIsRequired = "0xbe102520";
        public const string ErrorCodeDeleteSeriesRecordingTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102521";
        public const string ErrorCodeKeepRecordingsTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102522";
        public const string ErrorCodeuserSeriesIDAttributeIsRequired = "0xbe102523";
        public const string ErrorCodeDuplicateRecordingDocTagIsRequired = "0xbe102524";
        public const string ErrorCodeuserRecordIDAttributeIsRequired = "0xbe102525";
        public const string ErrorCodeStopRecordingDocTagIsRequired = "0xbe102526";
        public const string ErrorCodeUpdateRecordingDocTagIsRequired = "0xbe102527";
        public const string ErrorCodeUpdateSeriesRecordingDocTagIsRequired = "0xbe102528";
        public const string ErrorCodeuserRecordIDIsNotValid = "0xbe102529";
        public const string ErrorCodeuserSeriesIDIsNotValid = "0xbe102530";
        public const string ErrorCodeuserRecordIDShouldNotBeEmpty = "0xbe102531";
        public const string ErrorCodeuserSeriesIDShouldNotBeEmpty = "0xbe102532";
        public const string ErrorCodeProgStartTimeIsNotValid = "0xbe102533";
        public const string ErrorCodeUserStopTimeMarkerTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102534";
        public const string ErrorCodeSystemErrorFailedToRecord = "0xbe102535";
        public const string ErrorCodeExceedsRecordSpaceAvailable = "0xbe102536";
        public const string ErrorCodeChannelIsNotNPVREnabled = "0xbe102537";
        public const string ErrorCodeProgramIsPastInSchedule = "0xbe102538";
        public const string ErrorCodeProgramIsNotNPVREnabled = "0xbe102539";
        public const string ErrorCodeSystemErrorFailedToDeleteNPVRItem = "0xbe102540";
        public const string ErrorCodeSystemErrorFailedToRetrieveNPVRRecordingOrSeriesList = "0xbe102541";
        public const string ErrorCodeNoValidNPVRSubscriptionForRequestedRecordingTime = "0xbe102542";
        public const string ErrorCodeNoValidChannelSubscriptionForRequestedRecordingTime = "0xbe102543";
        public const string ErrorCodeProgramNotFoundTryAgainLater = "0xbe102544";
        public const string ErrorCodeSeriesAlreadyScheduled = "0xbe102545";
        public const string ErrorCodeNoRecordFound = "0xbe102546";
        public const string ErrorCodeInvalidEpisodeLimit = "0xbe102547";
        public const string ErrorCodeStopActionIsPossibleOnlyForOngoingRecording = "0xbe102548";
        public const string ErrorCodeNotAValidValueForPVRContentType = "0xbe102549";
        public const string ErrorCodeNoValidCPVRShadowSubscriptionForRequestedRecordingTime = "0xbe102550";
        public const string ErrorCodeChannelIsNotCPVREnabled = "0xbe102551";
        public const string ErrorCodeNoValidCPVRShadowSeriesLinkOrNetworkSeriesLinkSubscriptionForRequestedRecordingTime = "0xbe102552";
        public const string ErrorCodeDuplicationForSelfNotAllowed = "0xbe102553";
        public const string ErrorCodeUserRecordIDOrUserSeriesIDNotValidForSubscriber = "0xbe102554";
        public const string ErrorCodeDuplicateSeriesRecordingDocTagIsRequired = "0xbe102555";
        public const string ErrorCodeDeepCopyTagIsRequiredAndShouldHaveSomeNonemptyValue = "0xbe102556";
        public const string ErrorCodeSchTrailIDShouldNotBeEmpty = "0xbe102557";
        /// <summary>
        /// The 17-digit, non-fractional rule exists only in the name. Nothing in this class parses
        /// or measures the value.
        /// </summary>
        public const string ErrorCodeSchTrailIDTagShouldHaveNonFractionalMax17DigitNumericValue = "0xbe102558";
        public const string ErrorCodeEitherSchTrailIDOrChannelExtIDProgRefNoAndProgStartTimeShouldBeRequired = "0xbe102559";
        /// <summary>
        /// Every number from 0xbe104000 through 0xbe104040 is used in this block.
        /// </summary>
        public const string ErrorCodeMissingParameterMACOrDeviceID = "0xbe104000";
        public const string ErrorCodeMissingParameterAuthTPIN = "0xbe104001";
        public const string ErrorCodeItemRentalTagIsRequired = "0xbe104002";
        public const string ErrorCodeMissingPriceDeterminationResultTagOrContainsInvalidValue = "0xbe104003";
        public const string ErrorCodeMissingExternalIDSupportedTypesAreVoDExtIDChannelExtIDSchTrailIDWebaccessExtIDAndAppExtID = "0xbe104004";
        public const string ErrorCodeRentalItemWasAlreadyRented = "0xbe104005";
        public const string ErrorCodeNoSubscriberForGivenSTB = "0xbe104006";
        public const string ErrorCodeSubscriberAccountIsNotActive = "0xbe104007";
        public const string ErrorCodeInvalidFreeRentalType = "0xbe104008";
        public const string ErrorCodeInvalidOrMissingIDOfForTheFreeRentalType = "0xbe104009";
        public const string ErrorCodeFCCRentalCannotBeAppliedNoFCCCreditsLeft = "0xbe104010";
        public const string ErrorCodeFCCRentalCannotBeAppliedRentalCostGreaterThanFreeRentalCreditLimit = "0xbe104011";
        public const string ErrorCodeIncentiveCreditRedeemingCannotBeAppliedInactiveIncentive = "0xbe104012";
        /// <summary>
        /// Separate from ErrorCodeStartTimeIsAfterEndTimeInJinni (0xbe101064), even though both
        /// names describe a start time after an end time.
        /// </summary>
        public const string ErrorCodeTheStartTimeIsAfterTheEndTime = "0xbe104013";
        public const string ErrorCodePriceFromTheRequestIsDifferentFromTheTotalManage = "0xbe104014";
        public const string ErrorCodePostPayNotAllowedNotEnoughCredit = "0xbe104015";
        public const string ErrorCodePostPayNotAllowedInsufficientBalance = "0xbe104016";
        public const string ErrorCodePrePayServerUnavailable = "0xbe104017";
        public const string ErrorCodePrePayServerUnavailableAndPostPayNotAllowed = "0xbe104018";
        public const string ErrorCodeTheItemMustBePostPaidButTheSubscriberOnlyAllowsPrePayRentals = "0xbe104019";
        public const string ErrorCodeMTDLimitAmountExceeded = "0xbe104020";
        public const string ErrorCodeTheItemMustBePrePaidButTheSubscriberOnlyAllowsPostPayRentals = "0xbe104021";
        public const string ErrorCodeRentalPeriodInvalid = "0xbe104022";
        public const string ErrorCodeSTBLicenseHasExpired = "0xbe104023";
        public const string ErrorCodeInvalidPPVItemSubscription = "0xbe104024";
        public const string ErrorCodeInvalidItemSubscription = "0xbe104025";
        /// <summary>
        /// Its name differs from ErrorCodeInvalidVoDExtID (0xbe102009) only in the case of one
        /// letter. C# identifiers are case-sensitive, so both compile as distinct fields with
        /// different values, and choosing by name needs care.
        /// </summary>
        public const string ErrorCodeInvalidVodExtID = "0xbe104026";
        public const string ErrorCodeInvalidChannelExtId = "0xbe104027";
        public const string ErrorCodeInvalidWebExtId = "0xbe104028";
        public const string ErrorCodeInvalidAppExtId = "0xbe104029";
        public const string ErrorCodeInvalidAuthTPIN = "0xbe104030";
        public const string ErrorCodeNoPackagesExistsForTheGivenReasonCode = "0xbe104031";
        public const string ErrorCodeStartTimestampIsNotValid = "0xbe104032";
        public const string ErrorCodeNoPPVChannelDetailsFoundForGivenChannelExternalId = "0xbe104033";
        public const string ErrorCodeUnableToDetermineADMTRentalPeriodOnGivenChannelExternalId = "0xbe104034";
        public const string ErrorCodeUnableToDetermineVARRentalPeriodForGivenProgramReferenceNumber = "0xbe104035";
        public const string ErrorCodeNoRateAmountFoundForGivenRateCode = "0xbe104036";
        public const string ErrorCodeSTBOutsidePPVRentalWindow = "0xbe104037";
        public const string ErrorCodePPVItemRentalIsNotPossibleTVDataUpdateProcessIsGoingOn = "0xbe104038";
        public const string ErrorCodePrepayCancellationNotAllowed = "0xbe104039";
        public const string ErrorCodeNoTransactionFoundForPPV = "0xbe104040";
        /// <summary>
        /// Holds 0xbe104500, while ErrorCodeMissingMandatoryParameterFcStartIndex holds 0xbe101081.
        /// The two codes have very similar names and are not interchangeable. The block runs to
        /// 0xbe104504.
        /// </summary>
        public const string ErrorCodeMissingParameterFcStartIndex = "0xbe104500";
        public const string ErrorCodeMissingParameterFcHowMany = "0xbe104501";
        public const string ErrorCodeMissingParameterScType = "0xbe104502";
        public const string ErrorCodeInvalidShowCaseTypesSupportedTypesAreStoreLibraryMusicForusFormeFootballOrSocialHub = "0xbe104503";
        public const string ErrorCodeMissingParameterQ = "0xbe104504";
        /// <summary>
        /// The 0xbe1048xx run starts at 0xbe104801, since 0xbe104800 is not defined, and continues
        /// to 0xbe104872. The only unused number in between is 0xbe104821.
        /// </summary>
        public const string ErrorCodeDeviceHasAlreadyBeenAssignedToASubscriber = "0xbe104801";
        public const string ErrorCodeInvalidDeviceRegistrationKey = "0xbe104802";
        public const string ErrorCodeSubscriberSMaximumOTTDeviceLimitExceeds = "0xbe104803";
        public const string ErrorCodeSubscriberSMaximumOTTDeviceRegistrationLimitExceedsForAMonth = "0xbe104804";
        public const string ErrorCodeDeviceRegistrationNotAllowedBeforeReRegistrationPeriod = "0xbe104805";
        public const string ErrorCodeDeviceDoesnTExists = "0xbe104806";
        public const string ErrorCodeDeviceIsNoLongerAssignedToASubscriber = "0xbe104807";
        public const string ErrorCodeMDPExternalIDIsEmpty = "0xbe104808";
        public const string ErrorCodeMDPExternalIDDoesNotExist = "0xbe104809";
        public const string ErrorCodeMDPIsNotActive = "0xbe104810";
        public const string ErrorCodeMissingMandatoryParameterDeviceIDOrValue = "0xbe104811";
        public const string ErrorCodeMissingMandatoryParameterRegistrationKeyOrValue = "0xbe104812";
        public const string ErrorCodeMissingMandatoryParameterDeviceMDPOrValue = "0xbe104813";
        public const string ErrorCodeMissingMandatoryParameterDeviceTypeOrValue = "0xbe104814";
        public const string ErrorCodeMissingMandatoryParameterHWVersionOrValue = "0xbe104815";
        public const string ErrorCodeMissingMandatoryParameterSWVersionOrValue = "0xbe104816";
        public const string ErrorCodeInvalidDeviceIDToUnregister = "0xbe104817";
        public const string ErrorCodeUnregistrationOfOwnDeviceNotPossible = "0xbe104818";
        public const string ErrorCodeMismatchOfNAIdentifiedByUserSGIDAndRegistrationKey = "0xbe104819";
        /// <summary>
        /// Shares 0xbe104820 with the next constant, so an invalid session key and a missing
        /// session-key parameter produce the same text. A receiver sees one code for both, and a
        /// switch over these constants can list only one of the two names.
        /// </summary>
        public const string ErrorCodeSessionKeyIsNotValid = "0xbe104820";
        public const string ErrorCodeMissingMandatoryParameterSessionKeyOrValue = "0xbe104820";
        public const string ErrorCodeNoURLForThisDeviceAvailable = "0xbe104822";
        public const string ErrorCodeVodExtIDSizeMustBeBetween1And50 = "0xbe104823";
        public const string ErrorCodeChannelNotSubscribed = "0xbe104824";
        public const string ErrorCodeMissingMandatoryParameterPPINOrValue = "0xbe104825";
        public const string ErrorCodeMissingMandatoryParameterOSOrValue = "0xbe104826";
        public const string ErrorCodeMissingMandatoryParameterManufacturerOrValue = "0xbe104827";
        public const string ErrorCodeMissingMandatoryParameterModelOrValue = "0xbe104828";
        public const string ErrorCodeMissingMandatoryParameterHeightPixelsOrValue = "0xbe104829";
        public const string ErrorCodeMissingMandatoryParameterWidthPixelsOrValue = "0xbe104830";
        public const string ErrorCodeMissingMandatoryParameterDensityDPIOrValue = "0xbe104831";
        public const string ErrorCodeCUTVProductNotSubscribed = "0xbe104832";
        public const string ErrorCodeChannelIsNotOTTCUTVEnabled = "0xbe104833";
        public const string ErrorCodeProgramIsNotAllowedForCUTV = "0xbe104834";
        public const string ErrorCodeFutureProgramAiringIsNotAllowedForCUTV = "0xbe104835";
        public const string ErrorCodeProgramDurationExceedTheOTTCUTVDurationLimit = "0xbe104836";
        public const string ErrorCodePreviewIsNotAllowed = "0xbe104837";
        public const string ErrorCodeItemNotRented = "0xbe104838";
        public const string ErrorCodeItemNotRecordedByThisAccount = "0xbe104839";
        public const string ErrorCodeMovieIsNotAllowed = "0xbe104840";
        public const string ErrorCodeProgramScheduleNotFound = "0xbe104841";
        public const string ErrorCodeDeviceIDInPostBodyIsNotRegisteredToNAOfMACDeviceIDInRequest = "0xbe104842";
        public const string ErrorCodeInvalidValueForUserDefinedFiled = "0xbe104843";
        public const string ErrorCodeURLNotAvailableForFutureRecording = "0xbe104844";
        public const string ErrorCodeContentIsNotAllowedAtThisLocation = "0xbe104845";
        public const string ErrorCodeMandatoryParameterAccountIDMissing = "0xbe104846";
        public const string ErrorCodeSchTrailIDShouldHaveNumericValue = "0xbe104847";
        public const string ErrorCodePostBodyShouldContainEitherSchTrailIDOrProgRefNoStartTimeAndChannelExtID = "0xbe104848";
        public const string ErrorCodeStartTimeShouldHaveNumericValue = "0xbe104849";
        public const string ErrorCodeMissingStartTime = "0xbe104850";
        public const string ErrorCodeMissingChannelExtID = "0xbe104851";
        public const string ErrorCodeMissingProgRefNo = "0xbe104852";
        public const string ErrorCodeMissingMandatoryParameterFcDate = "0xbe104853";
        public const string ErrorCodeMissingMandatoryParameterScheduleID = "0xbe104854";
        public const string ErrorCodefcExternalIDsAndFcUnlockedPackagesFcUnlockedPackagesOnlyAreMutuallyExclusive = "0xbe104855";
        public const string ErrorCodefcDateMustBeInYYYYMMDDFormat = "0xbe104856";
        public const string ErrorCodeThereAreNoChannelsAssociatedWithGivenExternalIds = "0xbe104857";
        public const string ErrorCodefcDatesContainsInvalidDatesFormatDatesMustBeInYYYYMMDDFormat = "0xbe104858";
        public const string ErrorCodescheduleIDsContainsInvalidValueThisShouldHaveNumericValues = "0xbe104859";
        public const string ErrorCodeMissingMandatoryParameterFcDates = "0xbe104860";
        public const string ErrorCodeMissingMandatoryParameterScheduleIDs = "0xbe104861";
        public const string ErrorCodefcDatesAndScheduleIDsShouldHaveSameLength = "0xbe104862";
        public const string ErrorCodeEPGOutOfDate = "0xbe104863";
        public const string ErrorCodeMissingParameterSessionBasedDeviceIDOrValue = "0xbe104864";
        public const string ErrorCodeUserNotAuthorised = "0xbe104865";

        /// <summary>
        /// Continues the 0xbe1048xx numbering at 0xbe104866. The blank line above does not start a
        /// new range.
        /// </summary>
        public const string ErrorCodeMissingRegisterDeviceDocElement = "0xbe104866";
        public const string ErrorCodeMissingParameterUserAgentStringOrValue = "0xbe104867";
        public const string ErrorCodeMissingParameterDeviceSubTypeOrValue = "0xbe104868";
        public const string ErrorCodescheduleIDShouldHaveNumericValue = "0xbe104869";
        public const string ErrorCodefcDateIsNotInRangeOfEPGDays = "0xbe104870";
        public const string ErrorCodeNoOTTLiveStreamingServiceConfiguredForThisChannel = "0xbe104871";
        public const string ErrorCodeNoOTTCatchupStreamingServiceConfiguredForThisChannel = "0xbe104872";
        /// <summary>
        /// Every number from 0xbe104901 through 0xbe104912 is used in this block.
        /// </summary>
        public const string ErrorCodeCSVFileLocationCouldNotFound = "0xbe104901";
        public const string ErrorCodeRequestHeaderForRemoteIpaddressDoesNotExistOrItMayBeEmpty = "0xbe104902";
        public const string ErrorCodeRequestParameterFnNwTypeIsEmpty = "0xbe104903";
        public const string ErrorCodeRequestParameterFnAtHomeIsEmpty = "0xbe104904";
        public const string ErrorCodeInvalidValueForRequestParameterFnNwType = "0xbe104905";
        public const string ErrorCodeInvalidValueForRequestParameterFnAtHome = "0xbe104906";
        public const string ErrorCodeInvalidIpAddressFound = "0xbe104907";
        public const string ErrorCodeSystemErrorOccurredOnGeoLocateProxy = "0xbe104908";
        public const string ErrorCodeMissingRequiredParameterFnNwTypeOrFnAtHome = "0xbe104909";
        public const string ErrorCodeCSVFileCouldNotFoundOnItsDefinedLocation = "0xbe104910";
        public const string ErrorCodeInvalidValueDSLForCPDRequestInRequestParameterFnNwType = "0xbe104911";
        public const string ErrorCodeMaxAmountOfStreamsIsExceeded = "0xbe104912";
        // Cloud Station Connect Error Codes
        public const string ErrorCodeInternalSystemErrorOccurredInCSCProxy = "0xbe105600";
        public const string ErrorCodeMalformedURLInCSCProxy = "0xbe105601";
        public const string ErrorCodeUnableToConnectToExtenalSystemInCSCProxy = "0xbe105602";
        public const string ErrorCodeInternalTaskInterruptedInCSCProxy = "0xbe105603";
        public const string ErrorCodeGeneralSystemExceptionOccuredInCSCProxy = "0xbe105604";
        /// <summary>
        /// Follows the same naming pattern as
        /// ErrorCodeConnectionCouldnTBeEstablishedWithARemoteJINNIService (0xbe100012) but carries
        /// its own value.
        /// </summary>
        public const string ErrorCodeConnectionCouldnTBeEstablishedWithARemoteCSCService = "0xbe105605";
        public const string ErrorCodeGeneralSystemExceptionOccuredInCSC = "0xbe105606";
        public const string ErrorCodeUniqueIDGenerationException = "0xbe105607";
        public const string ErrorCodeYouAreAlreadyWatchingThisStream = "0xbe105608";
        public const string ErrorCodeCSCUniqueIDNotMatchForTheGivenAccount = "0xbe105609";
        public const string ErrorCodeCheckWatchStreamCanTBeClosed = "0xbe105610";
        public const string ErrorCodeAutomaticStatisticsDumpIsOFF = "0xbe105611";
        public const string ErrorCodeFilePathIsNotValid = "0xbe105612";
        public const string ErrorCodeCSCUniqueIDIsNotCorrect = "0xbe105613";
        public const string ErrorCodeAccountIDIsNotCorrect = "0xbe105614";
        public const string ErrorCodeDeviceIDIsNotCorrect = "0xbe105615";
        public const string ErrorCodeWrongPostDataGiven = "0xbe105616";
        public const string ErrorCodeSubscriberNAIsNotCorrect = "0xbe105617";
        public const string ErrorCodeContentTypeIsNotCorrect = "0xbe105618";
        public const string ErrorCodeExternalIDIsNotCorrect = "0xbe105619";
        public const string ErrorCodeUserSeriesIDIsNotCorrect = "0xbe105620";
        public const string ErrorCodeProgRefNoIsNotCorrect = "0xbe105621";
        public const string ErrorCodeErrorOccurredInCSCServerForCheckWatch = "0xbe105622";
        public const string ErrorCodeIOExceptionOccurredInCSCServer = "0xbe105623";
        /// <summary>
        /// Unlike every other code in this class, this value has no 0x prefix and is six characters
        /// long, so code that assumes the common prefix or length would not treat it as one of
        /// these codes. Its name is close to ErrorCodeCSCUniqueIDNotMatchForTheGivenAccount
        /// (0xbe105609), differing in Id versus ID and DoesNotMatch versus NotMatch. Both compile
        /// as separate fields with different values.
        /// </summary>
        public const string ErrorCodeCSCUniqueIdDoesNotMatchForTheGivenAccount = "500003";
        // URH
        public const string ErrorCodeFraudDetectedAnonymizingIPAddressUsed = "0xbe105500";
        public const string ErrorCodeMalformedGeolocationURI = "0xbe105501";
        public const string ErrorCodeGeolocatorLocationMissing = "0xbe105502";


		/// <summary>
		/// Feeds the Name of the class's DataContract attribute. Changing it renames the serialized
		/// element, and any peer that still expects the old name will no longer match it.
		/// </summary>
		public const string TypeName = "ERROR";
        /// <summary>
        /// Element name for Code. A data contract serializer writes members that have no explicit
        /// Order alphabetically by this name, so ErrorCode comes before ErrorDescription. Renaming
        /// either constant can change the element order as well as the name.
        /// </summary>
        public const string PropertyCode = "ErrorCode";
        /// <summary>
        /// Element name for Description. Because it is public, other code can match this element
        /// through the same constant instead of a copied literal.
        /// </summary>
        public const string PropertyDescription= "ErrorDescription";
        

        /// <summary>
        /// IsRequired makes the ErrorCode element mandatory on read: a data contract serializer
        /// throws a SerializationException if the element is absent. It does not stop a null from
        /// being written. EmitDefaultValue keeps its default of true, so a null Code is written as
        /// a nil element rather than left out.
        /// </summary>
        [DataMember(Name = PropertyCode, IsRequired = true)]
        public string Code
        {
            // The class defines no constructor, so a new Error has a null Code until a caller sets
            // it. Serializing it in that state writes the required element as nil, which still
            // satisfies IsRequired on the reading side.
            get;
            set;
        }

        /// <summary>
        /// Optional on read: if the ErrorDescription element is missing, Description stays null
        /// after deserialization. A null Description is still written out, because EmitDefaultValue
        /// keeps its default.
        /// </summary>
        [DataMember(Name = PropertyDescription)]
        public string Description
        {
            get;
            set;
        }
 
    }    
}
