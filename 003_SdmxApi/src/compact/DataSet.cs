using SdmxApi;
using LiquidTechnologies.Runtime.Net20;


namespace SdmxApi.compact {

/// <summary>XSD complexType "DataSet" </summary>

// Business entity generated from XSD complexType element "DataSet"
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DataSet",
               "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact",
               true, true)
]
public class DataSet : XmlCommonBase, IDataSetType
{
    /// <summary>XSD attribute is "keyFamilyURI" </summary>
    protected bool m_IsValidKeyFamilyURI;
    protected string m_KeyFamilyURI;

    /// <summary>XSD attribute is "datasetID" </summary>
    protected bool m_IsValidDatasetID;
    protected string m_DatasetID;

    /// <summary>XSD attribute is "dataProviderSchemeAgencyId" </summary>
    protected bool m_IsValidDataProviderSchemeAgencyId;
    protected string m_DataProviderSchemeAgencyId;

    /// <summary>XSD attribute is "dataProviderSchemeId" </summary>
    protected bool m_IsValidDataProviderSchemeId;
    protected string m_DataProviderSchemeId;

    /// <summary>XSD attribute is "dataProviderID" </summary>
    protected bool m_IsValidDataProviderID;
    protected string m_DataProviderID;

    /// <summary>XSD attribute is "dataflowAgencyID" </summary>
    protected bool m_IsValidDataflowAgencyID;
    protected string m_DataflowAgencyID;

    /// <summary>XSD attribute is "dataflowID" </summary>
    protected bool m_IsValidDataflowID;
    protected string m_DataflowID;

    /// <summary>XSD attribute is "action" </summary>
    protected SdmxApi.common.Enumerations.ActionType  m_Action;
    protected bool m_IsValidAction;

    /// <summary>XSD attribute is "reportingBeginDate" </summary>
    protected bool m_IsValidReportingBeginDate;
    protected string m_ReportingBeginDate;

    /// <summary>XSD attribute is "reportingEndDate" </summary>
    protected bool m_IsValidReportingEndDate;
    protected string m_ReportingEndDate;

    /// <summary>XSD attribute is "validFromDate" </summary>
    protected bool m_IsValidValidFromDate;
    protected string m_ValidFromDate;

    /// <summary>XSD attribute is "validToDate" </summary>
    protected bool m_IsValidValidToDate;
    protected string m_ValidToDate;

    /// <summary>XSD attribute is "publicationYear" </summary>
    protected bool m_IsValidPublicationYear;
    protected XmlDateTime m_PublicationYear;

    /// <summary>XSD attribute is "publicationPeriod" </summary>
    protected bool m_IsValidPublicationPeriod;
    protected string m_PublicationPeriod;

    /// <summary> The default constructor should set the object's
    /// xml element name and namespace.
    /// </summary>
    public DataSet() {
        _elementName = "DataSet";
        Init();
    }

    /// <summary> This constructor can be used if a business object extends this class to
    /// implement a choice class. The actual xml element name will be passed
    /// from the extending class.
    /// </summary>
    public DataSet(string elementName) {
        _elementName = elementName;
        Init();
    }

    /// <summary> Initialize all the business object's properties.
    ///  Object variables must be set to an initial value. Either a default value or an empty value.
    /// </summary>
    protected override void Init() {
        // Registration.iRegistrationIndicator is reset here, so every construction of a DataSet,
        // including the one inside Clone, sets it back to zero.
        Registration.iRegistrationIndicator = 0;
        m_KeyFamilyURI = "";
        m_IsValidKeyFamilyURI = false;
        m_DatasetID = "";
        m_IsValidDatasetID = false;
        m_DataProviderSchemeAgencyId = "";
        m_IsValidDataProviderSchemeAgencyId = false;
        m_DataProviderSchemeId = "";
        m_IsValidDataProviderSchemeId = false;
        m_DataProviderID = "";
        m_IsValidDataProviderID = false;
        m_DataflowAgencyID = "";
        m_IsValidDataflowAgencyID = false;
        m_DataflowID = "";
        m_IsValidDataflowID = false;
        // Append is only a placeholder and has no meaning while IsValidAction is false. It must
        // match the reset value used by the IsValidAction setter.
        m_Action = SdmxApi.common.Enumerations.ActionType.Append;
        m_IsValidAction = false;
        m_ReportingBeginDate = "";
        m_IsValidReportingBeginDate = false;
        m_ReportingEndDate = "";
        m_IsValidReportingEndDate = false;
        m_ValidFromDate = "";
        m_IsValidValidFromDate = false;
        m_ValidToDate = "";
        m_IsValidValidToDate = false;
        // The value starts as an empty GYear. Its Type is kept for the object's whole lifetime,
        // because the setter reuses it and never replaces it.
        m_PublicationYear = new XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear);
        m_IsValidPublicationYear = false;
        m_PublicationPeriod = "";
        m_IsValidPublicationPeriod = false;
    }

    /// <summary> Implementation of Clone()
    /// This is an in depth clone, all objects will also be cloned
    /// </summary>
    public override object Clone()
    {
        // Passing _elementName keeps the same element name when the object is a choice subtype
        // built with a custom name. The constructor runs Init, and every field is then overwritten
        // below.
        DataSet copy = new DataSet(_elementName);
        copy.m_KeyFamilyURI = m_KeyFamilyURI;
        copy.m_IsValidKeyFamilyURI = m_IsValidKeyFamilyURI;
        copy.m_DatasetID = m_DatasetID;
        copy.m_IsValidDatasetID = m_IsValidDatasetID;
        copy.m_DataProviderSchemeAgencyId = m_DataProviderSchemeAgencyId;
        copy.m_IsValidDataProviderSchemeAgencyId = m_IsValidDataProviderSchemeAgencyId;
        copy.m_DataProviderSchemeId = m_DataProviderSchemeId;
        copy.m_IsValidDataProviderSchemeId = m_IsValidDataProviderSchemeId;
        copy.m_DataProviderID = m_DataProviderID;
        copy.m_IsValidDataProviderID = m_IsValidDataProviderID;
        copy.m_DataflowAgencyID = m_DataflowAgencyID;
        copy.m_IsValidDataflowAgencyID = m_IsValidDataflowAgencyID;
        copy.m_DataflowID = m_DataflowID;
        copy.m_IsValidDataflowID = m_IsValidDataflowID;
        copy.m_Action = m_Action;
        copy.m_IsValidAction = m_IsValidAction;
        copy.m_ReportingBeginDate = m_ReportingBeginDate;
        copy.m_IsValidReportingBeginDate = m_IsValidReportingBeginDate;
        copy.m_ReportingEndDate = m_ReportingEndDate;
        copy.m_IsValidReportingEndDate = m_IsValidReportingEndDate;
        copy.m_ValidFromDate = m_ValidFromDate;
        copy.m_IsValidValidFromDate = m_IsValidValidFromDate;
        copy.m_ValidToDate = m_ValidToDate;
        copy.m_IsValidValidToDate = m_IsValidValidToDate;
        // XmlDateTime is a reference type, so it is cloned explicitly. Without this, the copy and
        // the original would share one instance, because the PublicationYear setter writes into
        // that instance in place. The string fields are immutable, so assigning them directly is
        // enough.
        copy.m_PublicationYear = (XmlDateTime)m_PublicationYear.Clone();
        copy.m_IsValidPublicationYear = m_IsValidPublicationYear;
        copy.m_PublicationPeriod = m_PublicationPeriod;
        copy.m_IsValidPublicationPeriod = m_IsValidPublicationPeriod;
        return copy;
    }

    /// <summary> TargetNamespace of this object</summary>
    override protected string TargetNamespace {
        get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact" ; }
    }

    #region Properties for XML Attributes

    /// <summary> XSD attribute is "keyFamilyURI" </summary>
    [AttributeInfoPrimitiveAttribute("keyFamilyURI", @"", "IsValidKeyFamilyURI", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string KeyFamilyURI
    {
        get 
        {
            // Every getter throws while its flag is false instead of returning the empty default.
            // Callers must check IsValid first or catch LtInvalidStateException.
            if (m_IsValidKeyFamilyURI == false) throw new LtInvalidStateException("The Property keyFamilyURI is not valid. Set keyFamilyURIValid = true");
            return m_KeyFamilyURI; 
        }
        set 
        { 
            // Collapse turns runs of whitespace into single spaces and trims the ends, so for
            // example " a  b " is stored as "a b". There is no pattern check, so any collapsed
            // string is accepted.
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidKeyFamilyURI = true;
            m_KeyFamilyURI = value;
        }
    }

    /// <summary> IsValidKeyFamilyURI returns true if the value of KeyFamilyURI is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidKeyFamilyURI
    {
        get {return m_IsValidKeyFamilyURI;}
        // Setting the flag to a new value first assigns "" through the KeyFamilyURI setter, which
        // itself sets the flag to true, and only then stores the requested value. Turning validity
        // off therefore leaves an empty string behind, and turning it on yields a valid empty
        // value. Setting the flag to its current value does nothing.
        set { if (value != m_IsValidKeyFamilyURI) { KeyFamilyURI = ""; m_IsValidKeyFamilyURI = value; } }
    }

    /// <summary> XSD attribute is "datasetID" </summary>
    [AttributeInfoPrimitiveAttribute("datasetID", @"", "IsValidDatasetID", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DatasetID
    {
        get 
        {
            if (m_IsValidDatasetID == false) throw new LtInvalidStateException("The Property datasetID is not valid. Set datasetIDValid = true");
            return m_DatasetID; 
        }
        set 
        { 
            // The restriction check runs on the raw value, before the whitespace rule is applied.
            // It is the first step, so a value that fails it leaves both the stored value and the
            // valid flag unchanged. The index 1 selects this attribute's restriction, and indexes
            // 1 to 6 follow the declaration order of the patterned attributes.
            CheckAttributeRestriction(1, value); 
            // The Preserve rule keeps the value exactly as given. Whitespace is not normalized, so
            // a value containing spaces is judged by the restriction check as it is.
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDatasetID = true;
            m_DatasetID = value;
        }
    }

    /// <summary> IsValidDatasetID returns true if the value of DatasetID is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDatasetID
    {
        get {return m_IsValidDatasetID;}
        // Clearing or enabling runs DatasetID = "" through the setter, so the empty string must
        // pass the attribute restriction. The pattern ends in "*", which allows zero characters,
        // so "" is accepted. If the pattern ever required at least one character, toggling this
        // flag would throw instead.
        set { if (value != m_IsValidDatasetID) { DatasetID = ""; m_IsValidDatasetID = value; } }
    }

    /// <summary> XSD attribute is "dataProviderSchemeAgencyId" </summary>
    [AttributeInfoPrimitiveAttribute("dataProviderSchemeAgencyId", @"", "IsValidDataProviderSchemeAgencyId", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DataProviderSchemeAgencyId
    {
        get 
        {
            if (m_IsValidDataProviderSchemeAgencyId == false) throw new LtInvalidStateException("The Property dataProviderSchemeAgencyId is not valid. Set dataProviderSchemeAgencyIdValid = true");
            return m_DataProviderSchemeAgencyId; 
        }
        set 
        { 
            // This is restriction index 2. The check runs before any state is touched, so a
            // rejected value leaves the previous value and flag as they were.
            CheckAttributeRestriction(2, value); 
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDataProviderSchemeAgencyId = true;
            m_DataProviderSchemeAgencyId = value;
        }
    }

    /// <summary> IsValidDataProviderSchemeAgencyId returns true if the value of DataProviderSchemeAgencyId is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDataProviderSchemeAgencyId
    {
        get {return m_IsValidDataProviderSchemeAgencyId;}
        // The toggle goes through the checked setter with "", and that succeeds only because the
        // pattern accepts an empty string.
        set { if (value != m_IsValidDataProviderSchemeAgencyId) { DataProviderSchemeAgencyId = ""; m_IsValidDataProviderSchemeAgencyId = value; } }
    }

    /// <summary> XSD attribute is "dataProviderSchemeId" </summary>
    [AttributeInfoPrimitiveAttribute("dataProviderSchemeId", @"", "IsValidDataProviderSchemeId", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DataProviderSchemeId
    {
        get 
        {
            if (m_IsValidDataProviderSchemeId == false) throw new LtInvalidStateException("The Property dataProviderSchemeId is not valid. Set dataProviderSchemeIdValid = true");
            return m_DataProviderSchemeId; 
        }
        set 
        { 
            // This is restriction index 3. It runs before the assignment, so a failure leaves the
            // old state in place.
            CheckAttributeRestriction(3, value); 
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDataProviderSchemeId = true;
            m_DataProviderSchemeId = value;
        }
    }

    /// <summary> IsValidDataProviderSchemeId returns true if the value of DataProviderSchemeId is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDataProviderSchemeId
    {
        get {return m_IsValidDataProviderSchemeId;}
        set { if (value != m_IsValidDataProviderSchemeId) { DataProviderSchemeId = ""; m_IsValidDataProviderSchemeId = value; } }
    }

    /// <summary> XSD attribute is "dataProviderID" </summary>
    [AttributeInfoPrimitiveAttribute("dataProviderID", @"", "IsValidDataProviderID", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DataProviderID
    {
        get 
        {
            if (m_IsValidDataProviderID == false) throw new LtInvalidStateException("The Property dataProviderID is not valid. Set dataProviderIDValid = true");
            return m_DataProviderID; 
        }
        set 
        { 
            // This is restriction index 4. It runs before the assignment, so a failure leaves the
            // old state in place.
            CheckAttributeRestriction(4, value); 
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDataProviderID = true;
            m_DataProviderID = value;
        }
    }

    /// <summary> IsValidDataProviderID returns true if the value of DataProviderID is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDataProviderID
    {
        get {return m_IsValidDataProviderID;}
        set { if (value != m_IsValidDataProviderID) { DataProviderID = ""; m_IsValidDataProviderID = value; } }
    }

    /// <summary> XSD attribute is "dataflowAgencyID" </summary>
    [AttributeInfoPrimitiveAttribute("dataflowAgencyID", @"", "IsValidDataflowAgencyID", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DataflowAgencyID
    {
        get 
        {
            if (m_IsValidDataflowAgencyID == false) throw new LtInvalidStateException("The Property dataflowAgencyID is not valid. Set dataflowAgencyIDValid = true");
            return m_DataflowAgencyID; 
        }
        set 
        { 
            // This is restriction index 5. It runs before the assignment, so a failure leaves the
            // old state in place.
            CheckAttributeRestriction(5, value); 
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDataflowAgencyID = true;
            m_DataflowAgencyID = value;
        }
    }

    /// <summary> IsValidDataflowAgencyID returns true if the value of DataflowAgencyID is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDataflowAgencyID
    {
        get {return m_IsValidDataflowAgencyID;}
        set { if (value != m_IsValidDataflowAgencyID) { DataflowAgencyID = ""; m_IsValidDataflowAgencyID = value; } }
    }

    /// <summary> XSD attribute is "dataflowID" </summary>
    [AttributeInfoPrimitiveAttribute("dataflowID", @"", "IsValidDataflowID", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Preserve           ,
    null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", @"", -1)]
    public string DataflowID
    {
        get 
        {
            if (m_IsValidDataflowID == false) throw new LtInvalidStateException("The Property dataflowID is not valid. Set dataflowIDValid = true");
            return m_DataflowID; 
        }
        set 
        { 
            // This is restriction index 6. It runs before the assignment, so a failure leaves the
            // old state in place.
            CheckAttributeRestriction(6, value); 
            value = WhitespaceUtils.Preserve ( value); 
            m_IsValidDataflowID = true;
            m_DataflowID = value;
        }
    }

    /// <summary> IsValidDataflowID returns true if the value of DataflowID is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidDataflowID
    {
        get {return m_IsValidDataflowID;}
        set { if (value != m_IsValidDataflowID) { DataflowID = ""; m_IsValidDataflowID = value; } }
    }

    /// <summary> XSD attribute is "action" </summary>
    [AttributeInfoEnumAttribute("action", @"", "IsValidAction", 
    typeof( SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
    public SdmxApi.common.Enumerations.ActionType  Action
    {
        get 
        {
            if (m_IsValidAction == false) throw new LtInvalidStateException("The Property action is not valid. Set actionValid = true");
            return m_Action; 
        }
        set 
        { 
            // Enum values are not whitespace-processed or restriction-checked here. Conversion to
            // and from text is done by the ActionTypeFromString and ActionTypeToString methods
            // named in the attribute.
            m_Action = value; 
            m_IsValidAction = true;
        }
    }

    /// <summary> IsValidAction returns true if the value of Action is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidAction
    {
        get {return m_IsValidAction;}
        // A toggle resets Action to Append, the same default Init uses, before storing the
        // requested flag. A cleared Action therefore still holds Append internally, but the getter
        // throws until the flag is set again.
        set { if (value != m_IsValidAction) { Action = SdmxApi.common.Enumerations.ActionType.Append; m_IsValidAction = value; } }
    }

    /// <summary> XSD attribute is "reportingBeginDate" </summary>
    [AttributeInfoPrimitiveAttribute("reportingBeginDate", @"", "IsValidReportingBeginDate", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string ReportingBeginDate
    {
        get 
        {
            if (m_IsValidReportingBeginDate == false) throw new LtInvalidStateException("The Property reportingBeginDate is not valid. Set reportingBeginDateValid = true");
            return m_ReportingBeginDate; 
        }
        set 
        { 
            // The date strings are stored as collapsed text with no format check. A value such as
            // "2001-13-99" is still accepted and marked valid.
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidReportingBeginDate = true;
            m_ReportingBeginDate = value;
        }
    }

    /// <summary> IsValidReportingBeginDate returns true if the value of ReportingBeginDate is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidReportingBeginDate
    {
        get {return m_IsValidReportingBeginDate;}
        set { if (value != m_IsValidReportingBeginDate) { ReportingBeginDate = ""; m_IsValidReportingBeginDate = value; } }
    }

    /// <summary> XSD attribute is "reportingEndDate" </summary>
    [AttributeInfoPrimitiveAttribute("reportingEndDate", @"", "IsValidReportingEndDate", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string ReportingEndDate
    {
        get 
        {
            if (m_IsValidReportingEndDate == false) throw new LtInvalidStateException("The Property reportingEndDate is not valid. Set reportingEndDateValid = true");
            return m_ReportingEndDate; 
        }
        set 
        { 
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidReportingEndDate = true;
            m_ReportingEndDate = value;
        }
    }

    /// <summary> IsValidReportingEndDate returns true if the value of ReportingEndDate is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidReportingEndDate
    {
        get {return m_IsValidReportingEndDate;}
        set { if (value != m_IsValidReportingEndDate) { ReportingEndDate = ""; m_IsValidReportingEndDate = value; } }
    }

    /// <summary> XSD attribute is "validFromDate" </summary>
    [AttributeInfoPrimitiveAttribute("validFromDate", @"", "IsValidValidFromDate", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string ValidFromDate
    {
        get 
        {
            if (m_IsValidValidFromDate == false) throw new LtInvalidStateException("The Property validFromDate is not valid. Set validFromDateValid = true");
            return m_ValidFromDate; 
        }
        set 
        { 
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidValidFromDate = true;
            m_ValidFromDate = value;
        }
    }

    /// <summary> IsValidValidFromDate returns true if the value of ValidFromDate is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidValidFromDate
    {
        get {return m_IsValidValidFromDate;}
        set { if (value != m_IsValidValidFromDate) { ValidFromDate = ""; m_IsValidValidFromDate = value; } }
    }

    /// <summary> XSD attribute is "validToDate" </summary>
    [AttributeInfoPrimitiveAttribute("validToDate", @"", "IsValidValidToDate", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string ValidToDate
    {
        get 
        {
            if (m_IsValidValidToDate == false) throw new LtInvalidStateException("The Property validToDate is not valid. Set validToDateValid = true");
            return m_ValidToDate; 
        }
        set 
        { 
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidValidToDate = true;
            m_ValidToDate = value;
        }
    }

    /// <summary> IsValidValidToDate returns true if the value of ValidToDate is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidValidToDate
    {
        get {return m_IsValidValidToDate;}
        set { if (value != m_IsValidValidToDate) { ValidToDate = ""; m_IsValidValidToDate = value; } }
    }

    /// <summary> XSD attribute is "publicationYear" </summary>
    [AttributeInfoPrimitiveAttribute("publicationYear", @"", "IsValidPublicationYear", Conversions.ConversionType.type_year, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public XmlDateTime PublicationYear
    {
        get 
        {
            if (m_IsValidPublicationYear == false) throw new LtInvalidStateException("The Property publicationYear is not valid. Set publicationYearValid = true");
            // This returns the live field instance, not a copy. Changing the returned object
            // changes this DataSet's value, unlike the string properties.
            return m_PublicationYear; 
        }
        set 
        {   m_IsValidPublicationYear = true;
            // The incoming value is copied into the existing instance, and the instance's own type
            // is passed rather than the caller's. This keeps the stored value a GYear, so the
            // field instance is never replaced by the caller's object. The flag is set before the
            // copy, so if SetDateTime throws, the flag stays true and the old value remains.
            m_PublicationYear.SetDateTime( value, m_PublicationYear.Type);
        }
    }

    /// <summary> IsValidPublicationYear returns true if the value of PublicationYear is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidPublicationYear
    {
        get {return m_IsValidPublicationYear;}
        // A toggle copies a fresh, empty GYear into the existing instance rather than swapping in
        // a new object.
        set { if (value != m_IsValidPublicationYear) { PublicationYear = new XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear); m_IsValidPublicationYear = value; } }
    }

    /// <summary> XSD attribute is "publicationPeriod" </summary>
    [AttributeInfoPrimitiveAttribute("publicationPeriod", @"", "IsValidPublicationPeriod", Conversions.ConversionType.type_string, null, 
    WhitespaceUtils.WhitespaceRule.Collapse           ,
    null, "", -1, -1, "", "", "", @"", -1)]
    public string PublicationPeriod
    {
        get 
        {
            if (m_IsValidPublicationPeriod == false) throw new LtInvalidStateException("The Property publicationPeriod is not valid. Set publicationPeriodValid = true");
            return m_PublicationPeriod; 
        }
        set 
        { 
            value = WhitespaceUtils.Collapse ( value); 
            m_IsValidPublicationPeriod = true;
            m_PublicationPeriod = value;
        }
    }

    /// <summary> IsValidPublicationPeriod returns true if the value of PublicationPeriod is valid.
    /// Optional Attributes of primitive type are valid when they contain a value.
    /// </summary>
    public bool IsValidPublicationPeriod
    {
        get {return m_IsValidPublicationPeriod;}
        set { if (value != m_IsValidPublicationPeriod) { PublicationPeriod = ""; m_IsValidPublicationPeriod = value; } }
    }


    #endregion Properties


    /// <summary> The target namespace for this business object
    /// </summary>
    public override string Namespace
    {
        get
        {
            return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact";
        }
    }


    /// <summary>
    /// GetBase returns this object itself, because DataSet is its own XML base rather than a
    /// wrapper around one.
    /// </summary>
    override public XmlObjectBase GetBase() { return this; }
}

}
