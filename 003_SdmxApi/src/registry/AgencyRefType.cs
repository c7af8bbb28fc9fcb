/*
 * Models an SDMX registry reference to an agency with five string elements. URN and Version are
 * optional, each paired with a validity flag; OrganisationSchemeAgencyID, OrganisationSchemeID and
 * AgencyID are mandatory. The optional getters throw while their flag is false, assigning a value
 * sets the flag, and changing a flag through IsValidURN or IsValidVersion also resets the value to
 * an empty string. The mandatory setters keep whitespace as given and run CheckElementRestriction
 * before storing.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.registry {
    //
    // XMLObject base interface declaration [AgencyRefType]
    //
    // <AgencyRefType>
    //
    // Element Summary
    //
    // AttributeName     = AgencyRefType
    // AttributeTypeName = AgencyRefType
    // AttributeNamespace= http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry
    //
    // Attribute Summary
    //
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry:URN
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry:OrganisationSchemeAgencyID
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry:OrganisationSchemeID
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry:AgencyID
    // http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry:Version
    //
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "AgencyRefType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    
    public class AgencyRefType : XmlCommonBase {
        #region Member Declarations
        /// <summary>
        /// False until URN is assigned; while it is false, the URN getter throws instead of
        /// returning the empty default.
        /// </summary>
        protected bool m_IsValidURN;
        protected string m_URN;
        protected string m_OrganisationSchemeAgencyID;
        protected string m_OrganisationSchemeID;
        protected string m_AgencyID;
        /// <summary>
        /// Plays the same role for Version that m_IsValidURN plays for URN.
        /// </summary>
        protected bool m_IsValidVersion;
        protected string m_Version;
        #endregion
    #region AgencyRefType
    public AgencyRefType() {
        _elementName="AgencyRefType";
        Init();
    }
    public AgencyRefType(string elementName) {
        _elementName=elementName;
        Init();
    }
    /// <summary>
    /// All strings start empty and both optional flags start false, so a new reference has no URN
    /// or Version until one is set.
    /// </summary>
    protected override void Init() {
        Registration.iRegistrationIndicator = 0;
        m_URN = "";
        m_IsValidURN=false;
        m_OrganisationSchemeAgencyID = "";
        m_OrganisationSchemeID = "";
        m_AgencyID = "";
        m_Version = "";
        m_IsValidVersion=false;
    }
    /// <summary>
    /// Copies field by field; strings are immutable, so sharing them with the source is harmless.
    /// </summary>
    public override object Clone() {
        AgencyRefType _cloneObj = new AgencyRefType(_elementName);
        _cloneObj.m_URN = m_URN;
        _cloneObj.m_IsValidURN = m_IsValidURN;
        _cloneObj.m_OrganisationSchemeAgencyID = m_OrganisationSchemeAgencyID;
        _cloneObj.m_OrganisationSchemeID = m_OrganisationSchemeID;
        _cloneObj.m_AgencyID = m_AgencyID;
        _cloneObj.m_Version = m_Version;
        _cloneObj.m_IsValidVersion = m_IsValidVersion;
        return _cloneObj;
    }
    protected override string TargetNamespace {
        get {
            return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
        }
    }
    //
    // XML Element declaration [URN]
    //
    [ElementInfoSeqPrimOpt(@"URN", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", @"IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, @"",-1,-1,@"",@"",@"",@"",-1)]
    public string URN{
        get {
            if(!m_IsValidURN) throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
            return m_URN;
        }
        set {
            // Applies the collapse whitespace rule before storing, unlike the mandatory IDs, which
            // use Preserve.
            value=WhitespaceUtils.Collapse(value);
            m_IsValidURN=true;
            m_URN = value;
        }
    }
    public bool IsValidURN{
        get { return m_IsValidURN; }
        // Acts only on a change of state: URN="" clears the value and sets the flag true, then the
        // flag takes the requested value. Example: with the flag true and "urn:x" stored, setting
        // false leaves "" and false, and setting true again leaves "" and true, so the old URN is
        // not restored.
        set { if (value != m_IsValidURN){ URN=""; m_IsValidURN=value;} }
    }
    //
    // XML Element declaration [OrganisationSchemeAgencyID]
    //
    [ElementInfoSeqPrimMnd(@"OrganisationSchemeAgencyID", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*",-1,-1,@"",@"",@"",@"",-1)]
    public string OrganisationSchemeAgencyID{
        get {
            // Returns "" until set; the mandatory IDs have no validity flag, so this getter never
            // throws.
            return m_OrganisationSchemeAgencyID;
        }
        set {
            value = WhitespaceUtils.Preserve(value);
            // Calls CheckElementRestriction with index 1 after the whitespace handling, so the
            // value checked is the one that gets stored.
            CheckElementRestriction(1, value);
            m_OrganisationSchemeAgencyID = value;
        }
    }
    //
    // XML Element declaration [OrganisationSchemeID]
    //
    [ElementInfoSeqPrimMnd(@"OrganisationSchemeID", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*",-1,-1,@"",@"",@"",@"",-1)]
    public string OrganisationSchemeID{
        get {
            return m_OrganisationSchemeID;
        }
        set {
            value = WhitespaceUtils.Preserve(value);
            // Same check as OrganisationSchemeAgencyID, using index 2.
            CheckElementRestriction(2, value);
            m_OrganisationSchemeID = value;
        }
    }
    //
    // XML Element declaration [AgencyID]
    //
    [ElementInfoSeqPrimMnd(@"AgencyID", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*",-1,-1,@"",@"",@"",@"",-1)]
    public string AgencyID{
        get {
            return m_AgencyID;
        }
        set {
            value = WhitespaceUtils.Preserve(value);
            // Same check, using index 3.
            CheckElementRestriction(3, value);
            m_AgencyID = value;
        }
    }
    //
    // XML Element declaration [Version]
    //
    [ElementInfoSeqPrimOpt(@"Version", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", @"IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"",-1,-1,@"",@"",@"",@"",-1)]
    public string Version{
        get {
            if(!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
            return m_Version;
        }
        set {
            // Stores Version with whitespace preserved and no restriction check; setting it marks
            // it valid.
            value=WhitespaceUtils.Preserve(value);
            m_IsValidVersion=true;
            m_Version = value;
        }
    }
    public bool IsValidVersion{
        get { return m_IsValidVersion; }
        // Same toggle logic as IsValidURN: any change of flag empties Version, so turning it on
        // yields "" rather than an earlier value.
        set { if (value != m_IsValidVersion){ Version=""; m_IsValidVersion=value;} }
    }
    public override string Namespace{get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }}
    #endregion AgencyRefType
    //
    // XML Base declaration, used to access an XML schema objects fixed value members
    //
public override XmlObjectBase GetBase (){ return this; }
}
}
#pragma warning restore 108, 168, 219, 414
