namespace SdmxApi.generic {
    /// <summary>
    /// A class representing the &lt; DataSet &gt; XML element
    /// </summary>
    [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "DataSetType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", false, false)]
    public class DataSetType : global::SdmxApi.XmlCommonBase {
        /// <summary>
        /// Instantiate and populate a new instance of the DataSetType class
        /// </summary>
        public DataSetType() : base() {
            // Uses the schema type name as the element name; the other constructor lets the caller
            // choose the name.
            _elementName = "DataSetType";
            Init();
        }
        
        /// <summary>
        /// Instantiate and populate a new instance of the DataSetType class
        /// </summary>
        /// <param name="elementName">The name of the element in the XSD</param>
        public DataSetType(string elementName) {
            // The element name must be set before Init runs, since Clone relies on this
            // constructor to keep the name.
            _elementName = elementName;
            Init();
        }
        
        protected override void Init() {
            // Resets a registration indicator every time the object is initialised. Clone also
            // reaches this through its constructor.
            Registration.iRegistrationIndicator = 0;
            #region Initialise Attribute Properties
            // Each attribute starts as an empty placeholder with its flag false, so nothing is
            // written and every getter throws until a value is set.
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
            // Append is only a placeholder; m_IsValidAction stays false until Action is assigned.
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
            // The year field is created once here and then only updated in place by the setter, so
            // it is never null.
            m_PublicationYear = new global::LiquidTechnologies.Runtime.Net20.XmlDateTime(global::LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear);
            m_IsValidPublicationYear = false;
            m_PublicationPeriod = "";
            m_IsValidPublicationPeriod = false;
            #endregion
            #region Initialise MANDATORY Primitive Sequence Element Properties
            // The mandatory element starts as "", which the KeyFamilyRef pattern accepts.
            m_KeyFamilyRef = "";
            #endregion
            #region Initialise OPTIONAL Class Sequence Element Properties
            // Optional child elements start absent; null means the element is not written.
            m_Attributes = null;
            #endregion
            #region Initialise Collection Choice Elements
            // An empty list that allows 0 up to an unbounded number of entries (-1 stands for no
            // maximum).
            m_DataSet_Choices = new global::SdmxApi.XmlObjectCollection<DataSet_Choice>("DataSet_Choice", "", 0 , -1, true);
            #endregion
            #region Initialise OPTIONAL Class Sequence Element Properties
            m_Annotations = null;
            #endregion
        }
        
        /// <summary>
        /// Deep copy. Strings and the enum are copied by value, and the year and all child objects
        /// are cloned, so changing the copy never affects this instance.
        /// </summary>
        public override object Clone() {
            // The constructor runs Init, so the copy starts empty with the same element name
            // before the fields below overwrite it.
            DataSetType newObject = new DataSetType(_elementName);
            #region Clone Attribute Properties
            newObject.m_KeyFamilyURI = m_KeyFamilyURI;
            newObject.m_IsValidKeyFamilyURI = m_IsValidKeyFamilyURI;
            newObject.m_DatasetID = m_DatasetID;
            newObject.m_IsValidDatasetID = m_IsValidDatasetID;
            newObject.m_DataProviderSchemeAgencyId = m_DataProviderSchemeAgencyId;
            newObject.m_IsValidDataProviderSchemeAgencyId = m_IsValidDataProviderSchemeAgencyId;
            newObject.m_DataProviderSchemeId = m_DataProviderSchemeId;
            newObject.m_IsValidDataProviderSchemeId = m_IsValidDataProviderSchemeId;
            newObject.m_DataProviderID = m_DataProviderID;
            newObject.m_IsValidDataProviderID = m_IsValidDataProviderID;
            newObject.m_DataflowAgencyID = m_DataflowAgencyID;
            newObject.m_IsValidDataflowAgencyID = m_IsValidDataflowAgencyID;
            newObject.m_DataflowID = m_DataflowID;
            newObject.m_IsValidDataflowID = m_IsValidDataflowID;
            newObject.m_Action = m_Action;
            newObject.m_IsValidAction = m_IsValidAction;
            newObject.m_ReportingBeginDate = m_ReportingBeginDate;
            newObject.m_IsValidReportingBeginDate = m_IsValidReportingBeginDate;
            newObject.m_ReportingEndDate = m_ReportingEndDate;
            newObject.m_IsValidReportingEndDate = m_IsValidReportingEndDate;
            newObject.m_ValidFromDate = m_ValidFromDate;
            newObject.m_IsValidValidFromDate = m_IsValidValidFromDate;
            newObject.m_ValidToDate = m_ValidToDate;
            newObject.m_IsValidValidToDate = m_IsValidValidToDate;
            // Cloned rather than shared, because the PublicationYear setter changes the held
            // instance in place.
            newObject.m_PublicationYear = (global::LiquidTechnologies.Runtime.Net20.XmlDateTime)m_PublicationYear.Clone();
            newObject.m_IsValidPublicationYear = m_IsValidPublicationYear;
            newObject.m_PublicationPeriod = m_PublicationPeriod;
            newObject.m_IsValidPublicationPeriod = m_IsValidPublicationPeriod;
            #endregion
            #region Clone Primitive Sequence Element Properties
            newObject.m_KeyFamilyRef = m_KeyFamilyRef;
            #endregion
            #region Clone Class Sequence Element Properties
            // When Attributes is absent here, the copy keeps the null set by Init.
            if(m_Attributes != null) newObject.m_Attributes = (ValuesType)m_Attributes.Clone();
            #endregion
            #region Clone Collection of Choice Elements
            // Each entry is cloned and appended in the same order, so the copy keeps the sequence
            // of groups and series.
            foreach(DataSet_Choice item in m_DataSet_Choices) {
                newObject.m_DataSet_Choices.Add((DataSet_Choice)item.Clone());
            }
            #endregion
            #region Clone Class Sequence Element Properties
            // When Annotations is absent, the copy also has none.
            if(m_Annotations != null) newObject.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
            #endregion
            return newObject;
        }
        
        #region Properties for Attributes
        /// <summary>
        /// A string containing the value of the keyFamilyURI attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("keyFamilyURI", "", "IsValidKeyFamilyURI", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string KeyFamilyURI {
            get {
                // Reading an attribute that was never set, or was switched off through
                // IsValidKeyFamilyURI, throws instead of returning the empty placeholder. This
                // lets callers tell "absent" apart from "present but empty".
                if(!m_IsValidKeyFamilyURI) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property keyFamilyURI is not valid. Set keyFamilyURIValid = true");
                return m_KeyFamilyURI; 
            }
            set { 
                // Collapse turns whitespace runs into single spaces and trims the ends before
                // storing. For example, "  a\t\tb " is stored as "a b".
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                // Assigning any value, including "", marks the attribute as present. The only way
                // to drop it is to set IsValidKeyFamilyURI to false.
                m_IsValidKeyFamilyURI = true; 
                m_KeyFamilyURI= value; 
            }
        }
        
        /// <summary>
        /// True if the KeyFamilyURI property is valid
        /// </summary>
        public bool IsValidKeyFamilyURI {
            get { return m_IsValidKeyFamilyURI; }
            set { 
                // Nothing happens unless the flag actually changes, so setting it to its current
                // value keeps the stored string.
                if(value != m_IsValidKeyFamilyURI) {
                    // The property setter below forces the flag to true. The next line must
                    // therefore run after it, or turning the flag off would leave it on. Either
                    // way the stored value is reset to "".
                    KeyFamilyURI = ""; 
                    m_IsValidKeyFamilyURI = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the datasetID attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("datasetID", "", "IsValidDatasetID", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DatasetID {
            get {
                if(!m_IsValidDatasetID) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property datasetID is not valid. Set datasetIDValid = true");
                return m_DatasetID; 
            }
            set { 
                // The pattern is checked on the raw value, before whitespace handling. Because the
                // pattern ends in "*", an empty string passes. That is what lets IsValidDatasetID
                // reset the value to "" without tripping the check.
                CheckAttributeRestriction(1, value); 
                // Preserve keeps whitespace as given, so an ID such as " A" is stored unchanged.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDatasetID = true; 
                m_DatasetID= value; 
            }
        }
        
        /// <summary>
        /// True if the DatasetID property is valid
        /// </summary>
        public bool IsValidDatasetID {
            get { return m_IsValidDatasetID; }
            set { 
                // Same order as IsValidKeyFamilyURI: reset through the property, which runs the
                // pattern check on "" and sets the flag true, then store the requested flag.
                if(value != m_IsValidDatasetID) {
                    DatasetID = ""; 
                    m_IsValidDatasetID = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the dataProviderSchemeAgencyId attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("dataProviderSchemeAgencyId", "", "IsValidDataProviderSchemeAgencyId", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DataProviderSchemeAgencyId {
            get {
                if(!m_IsValidDataProviderSchemeAgencyId) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderSchemeAgencyId is not valid. Set dataProviderSchemeAgencyIdValid = true");
                return m_DataProviderSchemeAgencyId; 
            }
            set { 
                // Restriction index 2 selects this attribute's pattern. The numbers 1 to 6 used by
                // the ID setters must stay matched to their own attributes.
                CheckAttributeRestriction(2, value); 
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDataProviderSchemeAgencyId = true; 
                m_DataProviderSchemeAgencyId= value; 
            }
        }
        
        /// <summary>
        /// True if the DataProviderSchemeAgencyId property is valid
        /// </summary>
        public bool IsValidDataProviderSchemeAgencyId {
            get { return m_IsValidDataProviderSchemeAgencyId; }
            set { 
                if(value != m_IsValidDataProviderSchemeAgencyId) {
                    // "" satisfies the ID pattern, so this reset cannot throw from the restriction
                    // check.
                    DataProviderSchemeAgencyId = ""; 
                    m_IsValidDataProviderSchemeAgencyId = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the dataProviderSchemeId attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("dataProviderSchemeId", "", "IsValidDataProviderSchemeId", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DataProviderSchemeId {
            get {
                if(!m_IsValidDataProviderSchemeId) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderSchemeId is not valid. Set dataProviderSchemeIdValid = true");
                return m_DataProviderSchemeId; 
            }
            set { 
                // Checked before Preserve, the same as the other ID attributes.
                CheckAttributeRestriction(3, value); 
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDataProviderSchemeId = true; 
                m_DataProviderSchemeId= value; 
            }
        }
        
        /// <summary>
        /// True if the DataProviderSchemeId property is valid
        /// </summary>
        public bool IsValidDataProviderSchemeId {
            get { return m_IsValidDataProviderSchemeId; }
            set { 
                if(value != m_IsValidDataProviderSchemeId) {
                    // The reset goes through the checking setter, and the next line then decides
                    // the final flag.
                    DataProviderSchemeId = ""; 
                    m_IsValidDataProviderSchemeId = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the dataProviderID attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("dataProviderID", "", "IsValidDataProviderID", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DataProviderID {
            get {
                if(!m_IsValidDataProviderID) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderID is not valid. Set dataProviderIDValid = true");
                return m_DataProviderID; 
            }
            set { 
                // Invalid characters throw here, before either the flag or the stored value
                // changes. A rejected value leaves the previous state intact.
                CheckAttributeRestriction(4, value); 
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDataProviderID = true; 
                m_DataProviderID= value; 
            }
        }
        
        /// <summary>
        /// True if the DataProviderID property is valid
        /// </summary>
        public bool IsValidDataProviderID {
            get { return m_IsValidDataProviderID; }
            set { 
                if(value != m_IsValidDataProviderID) {
                    // After turning the flag off, the stored value is "" rather than the old ID.
                    DataProviderID = ""; 
                    m_IsValidDataProviderID = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the dataflowAgencyID attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("dataflowAgencyID", "", "IsValidDataflowAgencyID", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DataflowAgencyID {
            get {
                if(!m_IsValidDataflowAgencyID) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataflowAgencyID is not valid. Set dataflowAgencyIDValid = true");
                return m_DataflowAgencyID; 
            }
            set { 
                // The check runs before any field is touched, so a failed set leaves the old value
                // and flag as they were.
                CheckAttributeRestriction(5, value); 
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDataflowAgencyID = true; 
                m_DataflowAgencyID= value; 
            }
        }
        
        /// <summary>
        /// True if the DataflowAgencyID property is valid
        /// </summary>
        public bool IsValidDataflowAgencyID {
            get { return m_IsValidDataflowAgencyID; }
            set { 
                if(value != m_IsValidDataflowAgencyID) {
                    // Resets to "" via the property, which sets the flag true. The following
                    // assignment applies the requested flag.
                    DataflowAgencyID = ""; 
                    m_IsValidDataflowAgencyID = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the dataflowID attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("dataflowID", "", "IsValidDataflowID", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string DataflowID {
            get {
                if(!m_IsValidDataflowID) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataflowID is not valid. Set dataflowIDValid = true");
                return m_DataflowID; 
            }
            set { 
                // Restriction index 6 belongs to this attribute. Keep it in step with the declared
                // pattern order.
                CheckAttributeRestriction(6, value); 
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value); 
                m_IsValidDataflowID = true; 
                m_DataflowID= value; 
            }
        }
        
        /// <summary>
        /// True if the DataflowID property is valid
        /// </summary>
        public bool IsValidDataflowID {
            get { return m_IsValidDataflowID; }
            set { 
                if(value != m_IsValidDataflowID) {
                    // As with the other attributes, this line must follow the reset or the flag
                    // would stay true.
                    DataflowID = ""; 
                    m_IsValidDataflowID = value; 
                }
            }
        }
        
        /// <summary>
        /// A SdmxApi.common.Enumerations.ActionType containing the value of the action attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoEnumAttribute("action", "", "IsValidAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
        public SdmxApi.common.Enumerations.ActionType Action {
            get {
                // Append is only a placeholder while the flag is false. Reading it in that state
                // throws instead of returning Append.
                if(!m_IsValidAction) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property action is not valid. Set actionValid = true");
                return m_Action; 
            }
            set { 
                // An enum needs no whitespace or pattern handling, so any ActionType value is
                // accepted as is.
                m_Action = value; 
                m_IsValidAction = true; 
            }
        }
        
        /// <summary>
        /// True if the Action property is valid
        /// </summary>
        public bool IsValidAction {
            get { return m_IsValidAction; }
            set { 
                // Turning the flag off resets the stored action to Append. Turning it on without
                // assigning also yields Append.
                if(value != m_IsValidAction) {
                    // This assignment sets the flag true as a side effect. The next line overrides
                    // it with the requested value.
                    Action = SdmxApi.common.Enumerations.ActionType.Append; 
                    m_IsValidAction = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the reportingBeginDate attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("reportingBeginDate", "", "IsValidReportingBeginDate", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ReportingBeginDate {
            get {
                if(!m_IsValidReportingBeginDate) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property reportingBeginDate is not valid. Set reportingBeginDateValid = true");
                return m_ReportingBeginDate; 
            }
            set { 
                // The date attributes are kept as collapsed strings. Their format is not checked
                // here, so any text is accepted.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                m_IsValidReportingBeginDate = true; 
                m_ReportingBeginDate= value; 
            }
        }
        
        /// <summary>
        /// True if the ReportingBeginDate property is valid
        /// </summary>
        public bool IsValidReportingBeginDate {
            get { return m_IsValidReportingBeginDate; }
            set { 
                if(value != m_IsValidReportingBeginDate) {
                    // Resets to "" and then stores the requested flag. Order matters because the
                    // setter forces the flag to true.
                    ReportingBeginDate = ""; 
                    m_IsValidReportingBeginDate = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the reportingEndDate attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("reportingEndDate", "", "IsValidReportingEndDate", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ReportingEndDate {
            get {
                if(!m_IsValidReportingEndDate) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property reportingEndDate is not valid. Set reportingEndDateValid = true");
                return m_ReportingEndDate; 
            }
            set { 
                // Collapsed like the other date strings. For example, " 2001 - 01 " becomes "2001
                // - 01"; inner single spaces survive.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                m_IsValidReportingEndDate = true; 
                m_ReportingEndDate= value; 
            }
        }
        
        /// <summary>
        /// True if the ReportingEndDate property is valid
        /// </summary>
        public bool IsValidReportingEndDate {
            get { return m_IsValidReportingEndDate; }
            set { 
                if(value != m_IsValidReportingEndDate) {
                    // The reset value is "", and the flag ends up as requested.
                    ReportingEndDate = ""; 
                    m_IsValidReportingEndDate = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the validFromDate attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validFromDate", "", "IsValidValidFromDate", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidFromDate {
            get {
                if(!m_IsValidValidFromDate) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFromDate is not valid. Set validFromDateValid = true");
                return m_ValidFromDate; 
            }
            set { 
                // Free text after collapsing; nothing here checks it against ValidToDate.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                m_IsValidValidFromDate = true; 
                m_ValidFromDate= value; 
            }
        }
        
        /// <summary>
        /// True if the ValidFromDate property is valid
        /// </summary>
        public bool IsValidValidFromDate {
            get { return m_IsValidValidFromDate; }
            set { 
                if(value != m_IsValidValidFromDate) {
                    // Same reset-then-flag order as the other string attributes.
                    ValidFromDate = ""; 
                    m_IsValidValidFromDate = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the validToDate attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validToDate", "", "IsValidValidToDate", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidToDate {
            get {
                if(!m_IsValidValidToDate) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validToDate is not valid. Set validToDateValid = true");
                return m_ValidToDate; 
            }
            set { 
                // Free text after collapsing, with no ordering check against ValidFromDate.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                m_IsValidValidToDate = true; 
                m_ValidToDate= value; 
            }
        }
        
        /// <summary>
        /// True if the ValidToDate property is valid
        /// </summary>
        public bool IsValidValidToDate {
            get { return m_IsValidValidToDate; }
            set { 
                if(value != m_IsValidValidToDate) {
                    // The flag is applied after the reset, because the reset itself sets it to
                    // true.
                    ValidToDate = ""; 
                    m_IsValidValidToDate = value; 
                }
            }
        }
        
        /// <summary>
        /// A LiquidTechnologies.Runtime.Net20.XmlDateTime containing the value of the publicationYear attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("publicationYear", "", "IsValidPublicationYear", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_year, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public global::LiquidTechnologies.Runtime.Net20.XmlDateTime PublicationYear {
            get { 
                if(!m_IsValidPublicationYear) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property publicationYear is not valid. Set publicationYearValid = true");
                // This returns the held instance itself. Changing it through this reference
                // changes this object's value without going through the setter.
                return m_PublicationYear; 
            }
            set { 
                // The caller's object is not stored. Its value is copied into the existing field,
                // keeping the Year date type set in Init, so later changes to the argument do not
                // leak in.
                m_IsValidPublicationYear = true; 
                // Using m_PublicationYear.Type keeps the stored value a year, whatever type the
                // passed value carries.
                m_PublicationYear.SetDateTime(value, m_PublicationYear.Type); 
            }
        }
        
        /// <summary>
        /// True if the PublicationYear property is valid
        /// </summary>
        public bool IsValidPublicationYear {
            get { return m_IsValidPublicationYear; }
            set { 
                if(value != m_IsValidPublicationYear) {
                    // Passing a fresh empty Year value resets the stored year. That setter sets
                    // the flag true, and the next line then applies the requested flag.
                    PublicationYear = new global::LiquidTechnologies.Runtime.Net20.XmlDateTime(global::LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear); 
                    m_IsValidPublicationYear = value; 
                }
            }
        }
        
        /// <summary>
        /// A string containing the value of the publicationPeriod attribute.  Not this is a proxy for the underlying attribute.
        /// </summary>
        /// <exception>LiquidTechnologies.Runtime.Net20.LtInvalidStateException is thrown if the property is not set</exception>
        [global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("publicationPeriod", "", "IsValidPublicationPeriod", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string PublicationPeriod {
            get {
                if(!m_IsValidPublicationPeriod) throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property publicationPeriod is not valid. Set publicationPeriodValid = true");
                return m_PublicationPeriod; 
            }
            set { 
                // Collapsed like the other free-text attributes; no pattern is applied.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value); 
                m_IsValidPublicationPeriod = true; 
                m_PublicationPeriod= value; 
            }
        }
        
        /// <summary>
        /// True if the PublicationPeriod property is valid
        /// </summary>
        public bool IsValidPublicationPeriod {
            get { return m_IsValidPublicationPeriod; }
            set { 
                if(value != m_IsValidPublicationPeriod) {
                    // Resets to "", then stores the requested flag.
                    PublicationPeriod = ""; 
                    m_IsValidPublicationPeriod = value; 
                }
            }
        }
        #endregion
        
        #region Properties for Primitive Sequence Elements
        /// <summary>
        /// A string containing the value of the KeyFamilyRef element in the XSD
        /// </summary>
        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string KeyFamilyRef {
            // KeyFamilyRef is a mandatory element, so it has no validity flag. It reads as ""
            // until set and never throws.
            get { return m_KeyFamilyRef; }
            set {
                // Unlike the ID attributes, whitespace handling here runs before the pattern
                // check. With Preserve the value is unchanged, so the order has no visible effect.
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Element restriction index 0 holds this element's pattern, which also allows "".
                CheckElementRestriction(0, value);
                m_KeyFamilyRef = value; 
            }
        }
        #endregion
        
        #region Properties for OPTIONAL Class Sequence Elements
        /// <summary>
        /// The ValuesType class containing the reference data for the Attributes element in the XSD
        /// </summary>
        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Attributes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ValuesType))]
        public ValuesType Attributes {
            get { return m_Attributes; }
            set {
                // null removes the optional element entirely, so it is not written.
                if(value == null) m_Attributes = null;
                else {
                    // The given object is renamed so it serialises as "Attributes". The object
                    // itself is held, not copied, so the caller and this instance share it.
                    SetElementName(value, "Attributes");
                    m_Attributes = value; 
                }
            }
        }
        #endregion
        
        #region Properties for Collections of Choice Elements
        /// <summary>
        /// A contained collection of DataSet_Choice elements with a minimum number of (0) and maximum number of (Infinite) occurrences
        /// </summary>
        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("DataSet_Choice", "", global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement)]
        public global::SdmxApi.XmlObjectCollection<DataSet_Choice> DataSet_Choices {
            // Read-only: the collection is created once in Init and replaced only there. Callers
            // add and remove items in place.
            get { return m_DataSet_Choices; }
        }
        #endregion
        
        #region Properties for OPTIONAL Class Sequence Elements
        /// <summary>
        /// The SdmxApi.common.AnnotationsType class containing the reference data for the Annotations element in the XSD
        /// </summary>
        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
        public SdmxApi.common.AnnotationsType Annotations {
            get { return m_Annotations; }
            set {
                // null removes the optional Annotations element.
                if(value == null) m_Annotations = null;
                else {
                    // Renames the passed object to "Annotations" and keeps a reference to it, not
                    // a copy.
                    SetElementName(value, "Annotations");
                    m_Annotations = value; 
                }
            }
        }
        #endregion
        
        public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; } }
        
        public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {
            return this;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";
            }
        }
        
        #region Variables for Attributes
        protected bool m_IsValidKeyFamilyURI;
        protected string m_KeyFamilyURI;
        protected bool m_IsValidDatasetID;
        protected string m_DatasetID;
        protected bool m_IsValidDataProviderSchemeAgencyId;
        protected string m_DataProviderSchemeAgencyId;
        protected bool m_IsValidDataProviderSchemeId;
        protected string m_DataProviderSchemeId;
        protected bool m_IsValidDataProviderID;
        protected string m_DataProviderID;
        protected bool m_IsValidDataflowAgencyID;
        protected string m_DataflowAgencyID;
        protected bool m_IsValidDataflowID;
        protected string m_DataflowID;
        protected SdmxApi.common.Enumerations.ActionType m_Action;
        protected bool m_IsValidAction;
        protected bool m_IsValidReportingBeginDate;
        protected string m_ReportingBeginDate;
        protected bool m_IsValidReportingEndDate;
        protected string m_ReportingEndDate;
        protected bool m_IsValidValidFromDate;
        protected string m_ValidFromDate;
        protected bool m_IsValidValidToDate;
        protected string m_ValidToDate;
        protected bool m_IsValidPublicationYear;
        protected global::LiquidTechnologies.Runtime.Net20.XmlDateTime m_PublicationYear;
        protected bool m_IsValidPublicationPeriod;
        protected string m_PublicationPeriod;
        #endregion
        #region Variables for Primitive Sequence Elements
        protected string m_KeyFamilyRef;
        #endregion
        #region Variables for Class Sequence Elements
        protected ValuesType m_Attributes;
        #endregion
        #region Variables for Collections of Choice Elements
        protected global::SdmxApi.XmlObjectCollection<DataSet_Choice> m_DataSet_Choices;
        #endregion
        #region Variables for Class Sequence Elements
        protected SdmxApi.common.AnnotationsType m_Annotations;
        #endregion
    }
    
}
