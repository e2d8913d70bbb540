/*
 * Builds XML request documents with LINQ to XML from plain property objects. Each document class
 * checks its own rules in Validate. Its Serialize returns null for a null argument and throws
 * InvalidOperationException when Validate fails. Otherwise it nests its content in an outer
 * element named by the base class TypeName and an inner element named by its own TypeName. Group
 * classes supply the child content placed inside that inner element. A null passed as XElement
 * content is skipped, which is how unset optional values are left out of the output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Linq;

using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Rental document: one rental kind chosen among movie, pay-per-view and web access. It also
    /// carries optional cost, start time and period, and a price determination result that Validate
    /// requires.
    /// </summary>
    public class BTADocItemRental : BaseBTADoc<BTADocItemRental>
    {
        /// <summary>
        /// Hides the inherited TypeName, so code in this class must write
        /// BaseBTADoc&lt;BTADocItemRental&gt;.TypeName to reach the outer element name; the bare
        /// name here means "ItemRental".
        /// </summary>
        public const string TypeName = "ItemRental";

        /// <summary>
        /// These names serve both as DataMember names and as the element names written by
        /// Serialize, so renaming one changes the XML produced.
        /// </summary>
        public const string PropertyRentAMovie = "G_Rent_A_Movie";

        public const string PropertyRentAPPV = "G_Rent_A_PPV";

        public const string PropertyRentAWebAccess = "G_Rent_A_Webaccess";

        public const string PropertyRentalCost = "RentCost";

        public const string PropertyStartTime = "StartTime";

        public const string PropertyRentalPeriod = "RentalPeriod";

        public const string PropertyPriceDeterminationResult = "PriceDeterminationResult";

        /// <summary>
        /// Formats StartTimeStamp into element text; it is set once in the constructor and cannot
        /// be null afterwards.
        /// </summary>
        private readonly IParser<DateTime?, string> _DateParser;

        /// <summary>
        /// Overridable accessor, but Serialize reads _DateParser directly, so overriding this
        /// property does not change how the start time is written.
        /// </summary>
        protected virtual IParser<DateTime?, string> DateParser { get { return _DateParser; } }

        /// <summary>
        /// Default construction uses the shared ParserFactory.DateParser.
        /// </summary>
        public BTADocItemRental() : this(ParserFactory.DateParser) { }

        /// <summary>
        /// Lets a derived type supply its own parser; a null parser fails here at construction
        /// rather than later inside Serialize.
        /// </summary>
        protected BTADocItemRental(IParser<DateTime?, string> dateParser)
        {
            _DateParser = dateParser ?? throw new ArgumentNullException("dateParser");
        }

        /// <summary>
        /// Validate and Serialize each pick one of Movie, PPV and WebAccess by their own order of
        /// precedence, described at those methods.
        /// </summary>
        [DataMember(Name = BTADocItemRental.PropertyRentAMovie)]
        public G_Rent_A_Movie Movie { get; set; }

        [DataMember(Name = BTADocItemRental.PropertyRentAPPV)]
        public G_Rent_A_PPV PPV { get; set; }

        [DataMember(Name = BTADocItemRental.PropertyRentAWebAccess)]
        public G_Rent_A_Webaccess WebAccess { get; set; }

        /// <summary>
        /// Written with the invariant culture, so 12.5 becomes "12.5" whatever the machine's
        /// locale, never "12,5".
        /// </summary>
        [DataMember(Name = BTADocItemRental.PropertyRentalCost)]
        public double? RentCost { get; set; }

        [DataMember(Name = BTADocItemRental.PropertyStartTime)]
        public DateTime? StartTimeStamp { get; set; }

        [DataMember(Name = BTADocItemRental.PropertyRentalPeriod)]
        public long? RentalPeriod { get; set; }

        /// <summary>
        /// Validate fails while this is null; Serialize writes only its Name.
        /// </summary>
        [DataMember(Name = BTADocItemRental.PropertyPriceDeterminationResult)]
        public T_PriceDeterminationResult PriceDeterminationResult { get; set; }

        public override BTADocItemRental Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Null input yields null, and an invalid object throws before any XML is built. Serialize
        /// picks the rental kind with Movie first, then PPV, then WebAccess. The chosen group's
        /// child nodes go straight into the ItemRental element, and scalars without a value are
        /// omitted.
        /// </summary>
        public override XDocument Serialize(BTADocItemRental typedObject)
        {
            XDocument xdoc = null;
            if (typedObject != null)
            {
                // Validating first means the non-null Name read on PriceDeterminationResult below
                // is guaranteed.
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                // Values come from typedObject, but the start time is formatted with this
                // instance's parser, so the two may differ when called on another instance.
                xdoc = new XDocument(
                    new XElement(BaseBTADoc<BTADocItemRental>.TypeName, 
                        new XElement(BTADocItemRental.TypeName,
                            typedObject.Movie != null ? typedObject.Movie.Serialize(typedObject.Movie) :
                            typedObject.PPV != null ? typedObject.PPV.Serialize(typedObject.PPV) :
                            typedObject.WebAccess != null ? typedObject.WebAccess.Serialize(typedObject.WebAccess) : null,

                            typedObject.RentCost.HasValue ? new XElement(PropertyRentalCost, typedObject.RentCost.Value.ToString(CultureInfo.InvariantCulture)) : null,
                            typedObject.StartTimeStamp.HasValue ? new XElement(BTADocItemRental.PropertyStartTime, _DateParser.Parse(typedObject.StartTimeStamp)) : null,
                            typedObject.RentalPeriod.HasValue ? new XElement(BTADocItemRental.PropertyRentalPeriod, typedObject.RentalPeriod.Value.ToString()) : null,
                            typedObject.PriceDeterminationResult != null ? new XElement(BTADocItemRental.PropertyPriceDeterminationResult, typedObject.PriceDeterminationResult.Name) : null
                        )
                    )
                );
            }

            return xdoc;
        }

        /// <summary>
        /// Starts from false, so a document with no rental group set is always invalid.
        /// </summary>
        public override bool Validate()
        {
            bool result = false;
            
            // Validate chooses WebAccess whenever it is set, PPV only when WebAccess is absent,
            // and Movie only when both others are absent; only the chosen group's Validate runs.
            // For example, with Movie and PPV both set, only PPV is checked.
            if (Movie != null && PPV == null && WebAccess == null) result = Movie.Validate();
            else if (PPV != null && WebAccess == null) result = PPV.Validate();
            else if (WebAccess != null) result = WebAccess.Validate();

            // Applied after the group check, so a missing price determination result fails even
            // when the group is valid; &= cannot turn a false back into true.
            result &= PriceDeterminationResult != null;

            return result;
        }
    }

    /// <summary>
    /// Web access rental group holding two optional external ids, at least one of which must be
    /// present.
    /// </summary>
    public class G_Rent_A_Webaccess : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_Rent_A_Webaccess, IEnumerable<XNode>>, Selberio.Core.ISerializer
    {
        public const string TypeName = "G_Rent_A_Webaccess";

        public const string PropertyAppExternalId = "AppExtID";

        public const string PropertyWebAccessExternalId = "WebaccessExtID";

        [DataMember(Name = G_Rent_A_Webaccess.PropertyAppExternalId)]
        public string AppExternalId { get; set; }

        [DataMember(Name = G_Rent_A_Webaccess.PropertyWebAccessExternalId)]
        public string WebAccessExternalId { get; set; }

        public G_Rent_A_Webaccess Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null before delegating.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// Reads this instance's ids rather than typedObject's, so the argument has no effect; the
        /// caller in this document passes the instance itself. Only the wrapper's Nodes() are
        /// returned, so the G_Rent_A_Webaccess element name never appears, and a null id is left
        /// out.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_Rent_A_Webaccess typedObject)
        {
            return new XElement(TypeName,
                AppExternalId != null ? new XElement(PropertyAppExternalId, AppExternalId) : null,
                WebAccessExternalId != null ? new XElement(PropertyWebAccessExternalId, WebAccessExternalId) : null
            )
                .Nodes();
        }

        /// <summary>
        /// A non-matching argument becomes null, which the typed overload ignores anyway.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_Rent_A_Webaccess);
        }

        /// <summary>
        /// An empty string counts as present; only null is treated as missing.
        /// </summary>
        public bool Validate()
        {
            return AppExternalId != null || WebAccessExternalId != null;
        }
    }

    /// <summary>
    /// Pay-per-view rental group: a B or D aired program, either or both of which may be set.
    /// </summary>
    public class G_Rent_A_PPV : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_Rent_A_PPV, IEnumerable<XNode>>, Selberio.Core.ISerializer
    {
        public const string TypeName = "G_Rent_A_PPV";

        public const string PropertyG_AiredProgram_D = "G_AiredProgram_D";

        public const string PropertyG_AiredProgram_B = "G_AiredProgram_B";

        public const string PropertyIsFreeRental = "FreeRental";

        [DataMember(Name = G_Rent_A_PPV.PropertyG_AiredProgram_B)]
        public G_AiredProgram_B G_AiredProgram_B { get; set; }

        [DataMember(Name = G_Rent_A_PPV.PropertyG_AiredProgram_D)]
        public G_AiredProgram_D G_AiredProgram_D { get; set; }

        [DataMember(Name = G_Rent_A_PPV.PropertyIsFreeRental)]
        public bool? IsFreeRental { get; set; }

        public G_Rent_A_PPV Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null before delegating.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// Null-conditional calls skip an unset program. Both programs are written when both are
        /// set, and only the wrapper's child nodes are returned, so the G_Rent_A_PPV name itself is
        /// not emitted.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_Rent_A_PPV typedObject)
        {
            return new XElement(TypeName,
                G_AiredProgram_B?.Serialize(G_AiredProgram_B),
                G_AiredProgram_D?.Serialize(G_AiredProgram_D)
            )
                .Nodes();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_Rent_A_PPV);
        }

        /// <summary>
        /// Passes when at least one set program validates: B set but invalid with D valid passes,
        /// while neither set fails.
        /// </summary>
        public bool Validate()
        {
            return (G_AiredProgram_B != null && G_AiredProgram_B.Validate()) || (G_AiredProgram_D != null && G_AiredProgram_D.Validate());
        }
    }

    /// <summary>
    /// Movie rental group: a required VOD external id plus an optional free-rental flag, incentive
    /// counter id and DCC type id.
    /// </summary>
    public class G_Rent_A_Movie : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_Rent_A_Movie, IEnumerable<XNode>>, Selberio.Core.ISerializer
    {
        public const string TypeName = "G_Rent_A_Movie";

        public const string PropertyExternalVODId = "VoDExtID";

        public const string PropertyIsFreeRental = "FreeRental";

        public const string PropertyIncentiveCounterId = "IncentiveCounterID";

        public const string PropertyDCCTypeId = "DCCTypeID";

        [DataMember(Name = G_Rent_A_Movie.PropertyExternalVODId)]
        public string ExternalVODId { get; set; }

        [DataMember(Name = G_Rent_A_Movie.PropertyIsFreeRental)]
        public bool? IsFreeRental { get; set; }

        [DataMember(Name = G_Rent_A_Movie.PropertyIncentiveCounterId)]
        public int? IncentiveCounterId { get; set; }

        [DataMember(Name = G_Rent_A_Movie.PropertyDCCTypeId)]
        public int? DccTypeId { get; set; }

        public G_Rent_A_Movie Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The as cast turns an argument of any other type into null before delegating.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// ExternalVODId is read from typedObject and the optional values from this instance; the
        /// caller in this document passes the instance itself, so they agree. The id element is
        /// always written. The flag is lower-cased so true becomes "true", the XML Schema boolean
        /// form, rather than .NET's "True".
        /// </summary>
        public IEnumerable<XNode> Serialize(G_Rent_A_Movie typedObject)
        {
            return new XElement(TypeName,
                new XElement(G_Rent_A_Movie.PropertyExternalVODId, typedObject.ExternalVODId),
                IsFreeRental.HasValue ? new XElement(G_Rent_A_Movie.PropertyIsFreeRental, IsFreeRental.Value.ToString().ToLower()) : null,
                IncentiveCounterId.HasValue ? new XElement(PropertyIncentiveCounterId, IncentiveCounterId.Value.ToString()) : null,
                DccTypeId.HasValue ? new XElement(PropertyDCCTypeId, DccTypeId.Value.ToString()) : null
            )
                .Nodes();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as G_Rent_A_Movie);
        }

        /// <summary>
        /// Only ExternalVODId is required, and an empty string still passes.
        /// </summary>
        public bool Validate()
        {
            if (ExternalVODId == null) return false;

            return true;
        }
    }

    /// <summary>
    /// Document that links a user; it is valid only with a user set.
    /// </summary>
    public class BTADocLinkUser: BaseBTADoc<BTADocLinkUser>
    {
        public const string TypeName = "LinkUserDoc";

        /// <summary>
        /// Required: Validate fails while this is null, which also keeps Serialize from
        /// dereferencing it.
        /// </summary>
        public BTADocLinkUser_User user { get; set; }

        public override bool Validate()
        {
            return user != null 
                && user.Validate();
        }

        /// <summary>
        /// The user serializer returns a whole User element, unlike the rental groups, and it
        /// becomes the single child of LinkUserDoc.
        /// </summary>
        public override XDocument Serialize(BTADocLinkUser typedObject)
        {
            XDocument xdoc = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                xdoc = new XDocument(
                            new XElement(BaseBTADoc<BTADocLinkUser>.TypeName, 
                                new XElement(BTADocLinkUser.TypeName,
                                    typedObject.user.Serialize(typedObject.user)
                                    )
                            )
                        );
            }

            return xdoc;
        }

        public override BTADocLinkUser Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// User element carrying UID, PPIN and Nickname. Validate accepts any values, including all
    /// null.
    /// </summary>
    public class BTADocLinkUser_User : Selberio.Core.IValidatable, Selberio.Core.ISerializer<BTADocLinkUser_User, XElement>, Selberio.Core.ISerializer
    {
        public const string TypeName = "User";

        public const string PropertyUid = "UID";

        public const string PropertyPpin = "PPIN";

        public const string PropertyNickname = "Nickname";

        public string Uid { get; set; }

        public string Ppin { get; set; }

        public string Nickname { get; set; }

        public bool Validate()
        {
            return true;
        }

        /// <summary>
        /// All three elements are always written; a null value gives an empty element, because
        /// XElement ignores null content. Null input returns null.
        /// </summary>
        public XElement Serialize(BTADocLinkUser_User typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                return new XElement(TypeName,
                    new XElement(PropertyUid, typedObject.Uid), 
                    new XElement(PropertyPpin, typedObject.Ppin),
                    new XElement(PropertyNickname, typedObject.Nickname)
                    );
            }

            return null;
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as BTADocLinkUser_User);
        }

        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        public BTADocLinkUser_User Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Device registration document. Type, MDP and a non-empty software version are required, plus
    /// either an other-device group or a set-top-box registration group.
    /// </summary>
    public class BTADocRegisterDevice : BaseBTADoc<BTADocRegisterDevice>
    {
        public const string TypeName = "RegisterDeviceDoc";

        public const string PropertyDeviceType = "DeviceType";

        public const string PropertyDeviceSubType = "DeviceSubType";

        public const string PropertyDeviceMDP = "DeviceMDP";

        public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";

        public const string PropertySessionDeviceIdLifeTimeInSeconds = "SessionDeviceIDLifeTime";

        public const string PropertyDeviceName = "DeviceName";

        public const string PropertySoftwareVersion = "SWVersion";

        public const string PropertyIpAddress = "IPAddress";

        public const string PropertyOtherDeviceRegistration = "G_OtherDeviceRegistration";

        public const string PropertySetTopBoxRegistration = "G_STBregistration";


        /// <summary>
        /// The Undefined value is rejected by Validate.
        /// </summary>
        [DataMember(Name = BTADocRegisterDevice.PropertyDeviceType)]
        public T_RegisteredDeviceType DeviceType { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyDeviceSubType)]
        public T_RegisteredDeviceSubType DeviceSubType { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyDeviceMDP)]
        public T_MDPName DeviceMDP { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyIsSessionBasedRegistration)]
        public bool? IsSessionBasedRegistration { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertySessionDeviceIdLifeTimeInSeconds)]
        public int? SessionDeviceIdLifeTimeInSeconds { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyDeviceName)]
        public string DeviceName { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertySoftwareVersion)]
        public string SoftwareVersion { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyIpAddress)]
        public string IpAddress { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertyOtherDeviceRegistration)]
        public G_OtherDeviceRegistration OtherDeviceRegistration { get; set; }

        [DataMember(Name = BTADocRegisterDevice.PropertySetTopBoxRegistration)]
        public G_STBRegistration SetTopBoxRegistration { get; set; }

        /// <summary>
        /// Checks run in order and stop at the first failure.
        /// </summary>
        public override bool Validate()
        {
            if (DeviceType == T_RegisteredDeviceType.Undefined) return false;

            if (DeviceMDP == T_MDPName.Undefined) return false;

            // Both null and "" are rejected.
            if (string.IsNullOrEmpty(SoftwareVersion)) return false;

            // Either other or STB
            if (OtherDeviceRegistration != null) return OtherDeviceRegistration.Validate();
            
            return SetTopBoxRegistration != null && SetTopBoxRegistration.Validate();
        }

        /// <summary>
        /// Returns null early for null input, then validates before building anything. DeviceType,
        /// DeviceMDP and SWVersion are always written; DeviceSubType, the session values,
        /// DeviceName and IpAddress are omitted when null. XElement turns bool and int content into
        /// XML text, so true becomes "true" and 3600 becomes "3600".
        /// </summary>
        public override XDocument Serialize(BTADocRegisterDevice typedObject)
        {
            XDocument xdoc = null;
            if (typedObject == null)
                return xdoc;

            if (!typedObject.Validate())
                throw new InvalidOperationException("Validate failed.");

            // The last child follows the same order as Validate: the other-device group if set,
            // else the set-top-box group, which Validate has already required to be non-null.
            xdoc = new XDocument(
                        new XElement(BaseBTADoc<BTADocRegisterDevice>.TypeName, 
                            new XElement(BTADocRegisterDevice.TypeName,
                                new XElement(BTADocRegisterDevice.PropertyDeviceType, typedObject.DeviceType.Name),
                                typedObject.DeviceSubType == null ? null : new XElement(BTADocRegisterDevice.PropertyDeviceSubType, typedObject.DeviceSubType.Name),
                                new XElement(BTADocRegisterDevice.PropertyDeviceMDP, typedObject.DeviceMDP.Name),
                                !typedObject.IsSessionBasedRegistration.HasValue ? null : new XElement(BTADocRegisterDevice.PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.GetValueOrDefault()),
                                !typedObject.SessionDeviceIdLifeTimeInSeconds.HasValue ? null : new XElement(BTADocRegisterDevice.PropertySessionDeviceIdLifeTimeInSeconds, typedObject.SessionDeviceIdLifeTimeInSeconds.GetValueOrDefault()),
                                typedObject.DeviceName == null ? null : new XElement(BTADocRegisterDevice.PropertyDeviceName, typedObject.DeviceName),
                                new XElement(BTADocRegisterDevice.PropertySoftwareVersion, typedObject.SoftwareVersion), 
                                typedObject.IpAddress == null ? null : new XElement(BTADocRegisterDevice.PropertyIpAddress, typedObject.IpAddress),
                                typedObject.OtherDeviceRegistration != null ? typedObject.OtherDeviceRegistration.Serialize(typedObject.OtherDeviceRegistration) : typedObject.SetTopBoxRegistration.Serialize(typedObject.SetTopBoxRegistration)
                            )
                        )
                    );

            return xdoc;
        }

        public override BTADocRegisterDevice Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Same rules and layout as BTADocRegisterDevice, but with the v51 group types and an extra
    /// BEPDeviceTypeExternalID element. Both classes use the same inner name, RegisterDeviceDoc.
    /// </summary>
    public class BTADocRegisterDevice_v51 : BaseBTADoc<BTADocRegisterDevice_v51>
    {
        public const string TypeName = "RegisterDeviceDoc";

        public const string PropertyDeviceType = "DeviceType";

        public const string PropertyDeviceSubType = "DeviceSubType";

        public const string PropertyDeviceMDP = "DeviceMDP";

        public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";

        public const string PropertySessionDeviceIdLifeTimeInSeconds = "SessionDeviceIDLifeTime";

        public const string PropertyDeviceName = "DeviceName";

        public const string PropertySoftwareVersion = "SWVersion";

        public const string PropertyBEPExternalId = "BEPDeviceTypeExternalID";

        public const string PropertyIpAddress = "IPAddress";

        public const string PropertyOtherDeviceRegistration = "G_OtherDeviceRegistration";

        public const string PropertySetTopBoxRegistration = "G_STBregistration";


        [DataMember(Name = BTADocRegisterDevice_v51.PropertyDeviceType)]
        public T_RegisteredDeviceType DeviceType { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyDeviceSubType)]
        public T_RegisteredDeviceSubType DeviceSubType { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyDeviceMDP)]
        public T_MDPName DeviceMDP { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyIsSessionBasedRegistration)]
        public bool? IsSessionBasedRegistration { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertySessionDeviceIdLifeTimeInSeconds)]
        public int? SessionDeviceIdLifeTimeInSeconds { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyDeviceName)]
        public string DeviceName { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertySoftwareVersion)]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Not checked by Validate and always written; when null it serializes as an empty element.
        /// </summary>
        [DataMember(Name = BTADocRegisterDevice_v51.PropertyBEPExternalId)]
        public string BEPDeviceExternalId { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyIpAddress)]
        public string IpAddress { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertyOtherDeviceRegistration)]
        public G_51_OtherDeviceRegistration OtherDeviceRegistration { get; set; }

        [DataMember(Name = BTADocRegisterDevice_v51.PropertySetTopBoxRegistration)]
        public G_51_STBRegistration SetTopBoxRegistration { get; set; }

        /// <summary>
        /// Same checks in the same order as the other device document; BEPDeviceExternalId plays no
        /// part.
        /// </summary>
        public override bool Validate()
        {
            if (DeviceType == T_RegisteredDeviceType.Undefined) return false;

            if (DeviceMDP == T_MDPName.Undefined) return false;

            if (string.IsNullOrEmpty(SoftwareVersion)) return false;

            // Either other or STB
            if (OtherDeviceRegistration != null) return OtherDeviceRegistration.Validate();

            return SetTopBoxRegistration != null && SetTopBoxRegistration.Validate();
        }

        /// <summary>
        /// Wraps the work in a null check instead of returning early; null input still yields null.
        /// </summary>
        public override XDocument Serialize(BTADocRegisterDevice_v51 typedObject)
        {
            XDocument xdoc = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                xdoc = new XDocument(
                            new XElement(BaseBTADoc<BTADocRegisterDevice_v51>.TypeName,
                                new XElement(BTADocRegisterDevice_v51.TypeName,
                                    new XElement(BTADocRegisterDevice_v51.PropertyDeviceType, typedObject.DeviceType.Name),
                                    typedObject.DeviceSubType == null ? null : new XElement(BTADocRegisterDevice_v51.PropertyDeviceSubType, typedObject.DeviceSubType.Name),
                                    new XElement(BTADocRegisterDevice_v51.PropertyDeviceMDP, typedObject.DeviceMDP.Name),
                                    !typedObject.IsSessionBasedRegistration.HasValue ? null : new XElement(BTADocRegisterDevice_v51.PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.GetValueOrDefault()),
                                    !typedObject.SessionDeviceIdLifeTimeInSeconds.HasValue ? null : new XElement(BTADocRegisterDevice_v51.PropertySessionDeviceIdLifeTimeInSeconds, typedObject.SessionDeviceIdLifeTimeInSeconds.GetValueOrDefault()),
                                    typedObject.DeviceName == null ? null : new XElement(BTADocRegisterDevice_v51.PropertyDeviceName, typedObject.DeviceName),
                                    new XElement(BTADocRegisterDevice_v51.PropertySoftwareVersion, typedObject.SoftwareVersion),
                                    new XElement(BTADocRegisterDevice_v51.PropertyBEPExternalId, typedObject.BEPDeviceExternalId),
                                    typedObject.IpAddress == null ? null : new XElement(BTADocRegisterDevice_v51.PropertyIpAddress, typedObject.IpAddress),
                                    typedObject.OtherDeviceRegistration != null ? typedObject.OtherDeviceRegistration.Serialize(typedObject.OtherDeviceRegistration) : typedObject.SetTopBoxRegistration.Serialize(typedObject.SetTopBoxRegistration)
                                )
                            )
                        );
            }

            return xdoc;
        }

        public override BTADocRegisterDevice_v51 Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// DRM client registration: a session device id tied to the session flag, and exactly one
    /// capability kind.
    /// </summary>
    public class BTADocRegisterDrmClient : BaseBTADoc<BTADocRegisterDrmClient>
    {
        public const string TypeName = "RegisterDRMClientDoc";

        public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";

        public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

        public const string PropertyDrmClientCapability = "DRMClientCapability";

        public const string PropertyClearClientCapability = "ClearClientCapability";


        [DataMember(Name = BTADocRegisterDrmClient.PropertyIsSessionBasedRegistration)]
        public bool? IsSessionBasedRegistration { get; set; }

        /// <summary>
        /// Must be set exactly when IsSessionBasedRegistration is true.
        /// </summary>
        [DataMember(Name = BTADocRegisterDrmClient.PropertySessionBasedDeviceId)]
        public string SessionBasedDeviceId { get; set; }

        [DataMember(Name = BTADocRegisterDrmClient.PropertyDrmClientCapability)]
        public T_DrmClientCapability DrmClientCapability { get; set; }

        [DataMember(Name = BTADocRegisterDrmClient.PropertyClearClientCapability)]
        public T_ClearClientCapability ClearClientCapability { get; set; }

        /// <summary>
        /// != binds tighter than ^, so each side is an exclusive-or of two bools. The first pair
        /// passes when an id is present exactly when the flag is true: true with an id passes, and
        /// null or false without an id passes. False with an id fails, and so does true without
        /// one. The second pair needs exactly one capability, so both set or neither set fails.
        /// </summary>
        public override bool Validate()
        {
            return (!IsSessionBasedRegistration.GetValueOrDefault() ^ SessionBasedDeviceId != null) && (DrmClientCapability != null ^ ClearClientCapability != null);
        }

        /// <summary>
        /// The flag and id are written only when session-based; a false or null flag omits both, so
        /// the document never states false. Each capability is written through its own Serialize,
        /// and the null-conditional skips the absent one.
        /// </summary>
        public override XDocument Serialize(BTADocRegisterDrmClient typedObject)
        {
            XDocument xdoc = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                xdoc = new XDocument(
                            new XElement(BaseBTADoc<BTADocRegisterDrmClient>.TypeName, 
                                new XElement(BTADocRegisterDrmClient.TypeName,
                                    typedObject.IsSessionBasedRegistration.GetValueOrDefault() ? new XElement(BTADocRegisterDrmClient.PropertyIsSessionBasedRegistration, true) : null,
                                    typedObject.IsSessionBasedRegistration.GetValueOrDefault() ? new XElement(BTADocRegisterDrmClient.PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId) : null,
                                    typedObject.DrmClientCapability?.Serialize( typedObject.DrmClientCapability),
                                    typedObject.ClearClientCapability?.Serialize(typedObject.ClearClientCapability)
                                    )
                            )
                    );
            }

            return xdoc;
        }

        public override BTADocRegisterDrmClient Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

    }
    /// <summary>
    /// Session registration with an optional duration that must not be negative.
    /// </summary>
    public class BTADocRegisterSession : BaseBTADoc<BTADocRegisterSession>
    {
        public const string TypeName = "RegisterSessionDoc";
        public const string PropertyDuration = "Duration";

        [DataMember(Name = PropertyDuration)]
        public int? Duration { get; set; }

        public override BTADocRegisterSession Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Here the unqualified TypeName is this class's RegisterSessionDoc, so the outer element's
        /// base name must be qualified. Without a Duration the inner element is written empty.
        /// </summary>
        public override XDocument Serialize(BTADocRegisterSession typedObject)
        {
            XDocument xdoc = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                xdoc = new XDocument(
                            new XElement(BaseBTADoc<BTADocRegisterSession>.TypeName,
                                new XElement(TypeName,
                                    !typedObject.Duration.HasValue ? null : new XElement(PropertyDuration, typedObject.Duration.Value)
                                )
                            )
                        );
            }

            return xdoc;
        }

        /// <summary>
        /// An absent duration is valid; 0 passes and -1 fails.
        /// </summary>
        public override bool Validate()
        {
            if (Duration.HasValue) return Duration.Value >= 0;
            return true;
        }
    }
}
