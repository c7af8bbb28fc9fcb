/*
 * Four XML-bound data classes for SDMX 2.0 messages, spread over the registry, query and structure
 * namespaces, each deriving from XmlCommonBase. Every class has the same lifecycle. A constructor
 * records the element name and calls Init, which resets every field to its default. Properties
 * then hold strings, child objects or collections. Clone builds a new instance under the same
 * element name and gives it copies of each child through that child's own Clone. Optional strings
 * are paired with an IsValid flag, so reading one that was never set throws
 * LtInvalidStateException, while optional child objects are simply null when absent.
 */
using System;

namespace SdmxApi.registry {
    using LiquidTechnologies.Runtime.Net20;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Class EventSelectorType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "EventSelectorType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class EventSelectorType : global::SdmxApi.XmlCommonBase
    {
        
        #region Declarations
        /// <summary>
        /// The four event selectors are optional child elements: null means the element is absent,
        /// and Init sets all four to null, so a new selector has none.
        /// </summary>
        protected StructuralRepositoryEventsType m_StructuralRepositoryEvents = null;
        protected ProvisioningRepositoryEventsType m_ProvisioningRepositoryEvents = null;
        protected DataRegistrationEventsType m_DataRegistrationEvents = null;
        protected MetadataRegistrationEventsType m_MetadataRegistrationEvents = null;
        #endregion
        
        
        #region Constructors
        /// <summary>
        /// The parameterless constructor names the element after the schema type, then runs Init to
        /// set the field defaults.
        /// </summary>
        public EventSelectorType() : 
                base()
        {_elementName = "EventSelectorType";
            Init();}
        
        /// <summary>
        /// This overload lets a caller choose the element name, as ComponentsType.Init does when it
        /// builds its PrimaryMeasure under "PrimaryMeasure".
        /// </summary>
        public EventSelectorType(string elementName) : 
                base()
        {
            // The name is stored before Init runs, and Init does not touch _elementName, so the
            // chosen name survives the reset.
            _elementName = elementName;
            Init();}
        #endregion
        
        /// <summary>
        /// Init the specified class.
        /// </summary>
        protected override void Init()
        {
            // Both constructors reach here, and so does the constructor call inside Clone, so
            // every new instance sets Registration.iRegistrationIndicator to 0 and then clears its
            // four children.
            Registration.iRegistrationIndicator = 0;
            m_StructuralRepositoryEvents = null;
            m_ProvisioningRepositoryEvents = null;
            m_DataRegistrationEvents = null;
            m_MetadataRegistrationEvents = null;
        }
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// Returns a clone.
        /// </returns>
        public override System.Object Clone()
        {
            // The copy is built through the element-name constructor, so it keeps this object's
            // element name rather than the default type name; Init has already nulled its children
            // before the copying below.
            EventSelectorType e = new EventSelectorType(_elementName);
            // Each child follows the same pattern: a null source child stays null in the copy, and
            // a present one is replaced by the result of its own Clone, so the copy does not
            // receive the same child reference as the source.
            e.m_StructuralRepositoryEvents = null;
            if (this.m_StructuralRepositoryEvents is object)
            {
                e.m_StructuralRepositoryEvents = (StructuralRepositoryEventsType)(m_StructuralRepositoryEvents.Clone());
            }
            // Same null-or-clone step for the provisioning events child.
            e.m_ProvisioningRepositoryEvents = null;
            if (this.m_ProvisioningRepositoryEvents is object)
            {
                e.m_ProvisioningRepositoryEvents = (ProvisioningRepositoryEventsType)(m_ProvisioningRepositoryEvents.Clone());
            }
            // Same null-or-clone step for the data registration events child.
            e.m_DataRegistrationEvents = null;
            if (this.m_DataRegistrationEvents is object)
            {
                e.m_DataRegistrationEvents = (DataRegistrationEventsType)(m_DataRegistrationEvents.Clone());
            }
            // Same null-or-clone step for the metadata registration events child; the copy is
            // returned with all four handled.
            e.m_MetadataRegistrationEvents = null;
            if (this.m_MetadataRegistrationEvents is object)
            {
                e.m_MetadataRegistrationEvents = (MetadataRegistrationEventsType)(m_MetadataRegistrationEvents.Clone());
            }
            return e;
        }
        
        /// <summary>
        /// Gets the target namespace.
        /// </summary>
        /// <value>
        /// The target namespace.
        /// </value>
        protected override string TargetNamespace
        {
            // Returns the registry namespace, the same URI given in this class's
            // XmlObjectInfoAttribute and in each property attribute.
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// Gets or sets the structural repository events.
        /// </summary>
        /// <value>
        /// The structural repository events.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("StructuralRepositoryEvents", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(StructuralRepositoryEventsType))]
        public StructuralRepositoryEventsType StructuralRepositoryEvents
        {
            // Returns the stored reference itself, so changes made through the returned object
            // alter this selector's child.
            get
            {
                return this.m_StructuralRepositoryEvents;
            }
            set
            {
                // Assigning null removes the optional element. A non-null child is first passed to
                // SetElementName with "StructuralRepositoryEvents", the element name in this
                // property's attribute, and only then stored. For example, an object built with
                // new StructuralRepositoryEventsType(), whose element name is
                // "StructuralRepositoryEventsType", goes through SetElementName with
                // "StructuralRepositoryEvents" before it is kept.
                if ((value is null))
                {
                    m_StructuralRepositoryEvents = null;
                }
                else
                {
                    this.SetElementName(value, "StructuralRepositoryEvents");
                    this.m_StructuralRepositoryEvents = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the provisioning repository events.
        /// </summary>
        /// <value>
        /// The provisioning repository events.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("ProvisioningRepositoryEvents", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(ProvisioningRepositoryEventsType))]
        public ProvisioningRepositoryEventsType ProvisioningRepositoryEvents
        {
            get
            {
                return this.m_ProvisioningRepositoryEvents;
            }
            set
            {
                // Null clears the element; a non-null value goes through SetElementName with
                // "ProvisioningRepositoryEvents" before being stored, as in the setter above.
                if ((value is null))
                {
                    m_ProvisioningRepositoryEvents = null;
                }
                else
                {
                    this.SetElementName(value, "ProvisioningRepositoryEvents");
                    this.m_ProvisioningRepositoryEvents = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the data registration events.
        /// </summary>
        /// <value>
        /// The data registration events.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("DataRegistrationEvents", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(DataRegistrationEventsType))]
        public DataRegistrationEventsType DataRegistrationEvents
        {
            get
            {
                return this.m_DataRegistrationEvents;
            }
            set
            {
                // Null clears the element; a non-null value goes through SetElementName with
                // "DataRegistrationEvents" before being stored.
                if ((value is null))
                {
                    m_DataRegistrationEvents = null;
                }
                else
                {
                    this.SetElementName(value, "DataRegistrationEvents");
                    this.m_DataRegistrationEvents = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the metadata registration events.
        /// </summary>
        /// <value>
        /// The metadata registration events.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("MetadataRegistrationEvents", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(MetadataRegistrationEventsType))]
        public MetadataRegistrationEventsType MetadataRegistrationEvents
        {
            get
            {
                return this.m_MetadataRegistrationEvents;
            }
            set
            {
                // Null clears the element; a non-null value goes through SetElementName with
                // "MetadataRegistrationEvents" before being stored.
                if ((value is null))
                {
                    m_MetadataRegistrationEvents = null;
                }
                else
                {
                    this.SetElementName(value, "MetadataRegistrationEvents");
                    this.m_MetadataRegistrationEvents = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>
        /// The namespace.
        /// </value>
        public override string Namespace
        {
            get
            {
                // Returns the same registry URI as TargetNamespace.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// Gets the base.
        /// </summary>
        /// <returns>
        /// Returns this instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            // Returns this object itself, typed as XmlObjectBase; no copy is made.
            return this;
        }
    }
}

namespace SdmxApi.query {
    using LiquidTechnologies.Runtime.Net20;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Class DimensionType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "DimensionType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
    public class DimensionType : global::SdmxApi.XmlCommonBase
    {
        
        #region Declarations
        /// <summary>
        /// The flag records whether the optional id attribute is present. m_Id alone cannot tell,
        /// because an absent id and an id set to "" both leave m_Id empty.
        /// </summary>
        protected bool m_IsValidId;
        protected string m_Id;
        /// <summary>
        /// Holds the element's text content, kept apart from the id attribute and outside the
        /// validity-flag scheme.
        /// </summary>
        protected string _elementText;

        #endregion
        
        #region Constructors
        public DimensionType() : 
                base()
        {_elementName = "DimensionType";
            Init();}
        
        public DimensionType(string elementName) : 
                base()
        {
            _elementName = elementName;
            Init();}
        #endregion
        
        /// <summary>
        /// Init the specified class.
        /// </summary>
        protected override void Init()
        {
            // After Init the id is empty and not valid, so reading Id on a new instance throws
            // until Id is assigned or IsValidId is set to true. Text starts as "".
            Registration.iRegistrationIndicator = 0;
            m_Id = "";
            m_IsValidId = false;
            _elementText = "";
        }
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// Returns a clone.
        /// </returns>
        public override System.Object Clone()
        {
            // The copy receives the id, its validity flag and the text. Strings are immutable, so
            // sharing the same references lets neither object change the other's values.
            DimensionType e = new DimensionType(_elementName);
            e.m_Id = m_Id;
            e.m_IsValidId = m_IsValidId;
            e._elementText = _elementText;
            return e;
        }
        
        /// <summary>
        /// Gets the target namespace.
        /// </summary>
        /// <value>
        /// The target namespace.
        /// </value>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
            }
        }
        
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("id", "", "IsValidId", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Id
        {
            get
            {
                // While the flag is false, the getter throws LtInvalidStateException instead of
                // returning the stored "", so callers should test IsValidId before reading Id.
                if ((m_IsValidId == false))
                {
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property id is not valid. Set idValid = true");
                }
                else
                {
                    return this.m_Id;
                }
            }
            set
            {
				// The value passes through WhitespaceUtils.Preserve, matching the Preserve rule in
				// the attribute. Any assignment, even "", then marks the id as present.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidId = true;
                this.m_Id = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid id.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid id; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidId
        {
            get
            {
                return this.m_IsValidId;
            }
            set
            {
                // Only a change of state has an effect. The Id setter is called first with "",
                // which also forces the flag to true, and then the requested value is stored.
                // Example: with the flag true and Id "X", setting false leaves Id "" and the flag
                // false, so reading Id throws. With the flag false, setting true gives a valid Id
                // of "". Setting true when it is already true leaves "X" untouched.
                if ((value == m_IsValidId) == false)
                {
                    this.Id = "";
                    this.m_IsValidId = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            get
            {
                // Text has no validity flag, so reading it never throws; it returns "" until set.
                return _elementText;
            }
            set
            {
                // Stores whatever is assigned, with no whitespace processing and no restriction
                // check, unlike Id.
                this._elementText = value;
            }
        }

        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>
        /// The namespace.
        /// </value>
        public override string Namespace
        {
            get
            {
                // Returns the query namespace, matching TargetNamespace and the class attribute.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
            }
        }
        
        /// <summary>
        /// Gets the base.
        /// </summary>
        /// <returns>
        /// Returns this instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            // Returns this instance itself as its XmlObjectBase.
            return this;
        }
    }
}

namespace SdmxApi.registry {
    using LiquidTechnologies.Runtime.Net20;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Class DataProviderRefType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "DataProviderRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class DataProviderRefType : global::SdmxApi.XmlCommonBase
    {
        
        #region Declarations
        /// <summary>
        /// URN and Version are optional elements, each paired with a validity flag. The three ID
        /// strings are mandatory elements with no flag, and Datasource and Constraint are optional
        /// children where null means absent.
        /// </summary>
        protected bool m_IsValidURN;
        protected string m_URN;
        protected string m_OrganisationSchemeAgencyID;
        protected string m_OrganisationSchemeID;
        protected string m_DataProviderID;
        protected bool m_IsValidVersion;
        protected string m_Version;
        protected DatasourceType m_Datasource = null;
        protected SdmxApi.common.ConstraintType m_Constraint = null;
        #endregion
        
        
        #region Constructors
        public DataProviderRefType() : 
                base()
        {_elementName = "DataProviderRefType";
            Init();}
        
        public DataProviderRefType(string elementName) : 
                base()
        {
            _elementName = elementName;
            Init();}
        #endregion
        
        /// <summary>
        /// Init the specified class.
        /// </summary>
        protected override void Init()
        {
            // URN and Version start invalid, so reading either throws until it is set. The three
            // mandatory IDs start as "", and their getters return that without complaint, so an
            // unset ID is not detected on read.
            Registration.iRegistrationIndicator = 0;
            m_URN = "";
            m_IsValidURN = false;
            m_OrganisationSchemeAgencyID = "";
            m_OrganisationSchemeID = "";
            m_DataProviderID = "";
            m_Version = "";
            m_IsValidVersion = false;
            m_Datasource = null;
            m_Constraint = null;
        }
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// Returns a clone.
        /// </returns>
        public override System.Object Clone()
        {
            // The clone keeps this object's element name. Strings and validity flags are assigned
            // directly, and the two child objects are copied through their own Clone when present.
            DataProviderRefType e = new DataProviderRefType(_elementName);
            e.m_URN = m_URN;
            e.m_IsValidURN = m_IsValidURN;
            e.m_OrganisationSchemeAgencyID = m_OrganisationSchemeAgencyID;
            e.m_OrganisationSchemeID = m_OrganisationSchemeID;
            e.m_DataProviderID = m_DataProviderID;
            e.m_Version = m_Version;
            e.m_IsValidVersion = m_IsValidVersion;
            // A null Datasource stays null in the copy; a present one is replaced by its clone.
            e.m_Datasource = null;
            if (this.m_Datasource is object)
            {
                e.m_Datasource = (DatasourceType)(m_Datasource.Clone());
            }
            // The Constraint child, typed from the common namespace, gets the same null-or-clone
            // handling.
            e.m_Constraint = null;
            if (this.m_Constraint is object)
            {
                e.m_Constraint = (SdmxApi.common.ConstraintType)(m_Constraint.Clone());
            }
            return e;
        }
        
        /// <summary>
        /// Gets the target namespace.
        /// </summary>
        /// <value>
        /// The target namespace.
        /// </value>
        protected override string TargetNamespace
        {
            get
            {
                // Returns the registry namespace, the URI used by every element attribute in this
                // class.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// Gets or sets the URN.
        /// </summary>
        /// <value>
        /// The URN.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string URN
        {
            get
            {
                // Reading URN while its flag is false throws LtInvalidStateException rather than
                // returning "".
                if ((m_IsValidURN == false))
                {
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
                }
                else
                {
                    return this.m_URN;
                }
            }
            set
            {
				// URN is passed through WhitespaceUtils.Collapse, while every other string setter
				// in this document uses Preserve; this matches the Collapse rule in the URN
				// attribute. Any assignment marks the URN as present.
				value = WhitespaceUtils.Collapse(value);
				m_IsValidURN = true;
                this.m_URN = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid URN.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid URN; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidURN
        {
            get
            {
                return this.m_IsValidURN;
            }
            set
            {
                // Only a change of state does anything: URN is set to "" through its setter, which
                // forces the flag to true, and then the requested flag is stored. Turning it off
                // therefore clears the value and makes reads throw, and turning it on yields a
                // valid empty URN.
                if ((value == m_IsValidURN) == false)
                {
                    this.URN = "";
                    this.m_IsValidURN = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the organisation scheme agency ID.
        /// </summary>
        /// <value>
        /// The organisation scheme agency ID.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("OrganisationSchemeAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationSchemeAgencyID
        {
            get
            {
                // This ID is mandatory, so the getter has no validity check and returns "" if the
                // value was never set.
                return this.m_OrganisationSchemeAgencyID;
            }
            set
            {
				// The value is whitespace-processed with Preserve and then passed to
				// CheckElementRestriction with index 1 before being stored. If that check throws,
				// the assignment below is not reached and the old value stays. The property's
				// attribute carries the allowed-character pattern.
				value = WhitespaceUtils.Preserve(value);
				this.CheckElementRestriction(1, value);
                this.m_OrganisationSchemeAgencyID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the organisation scheme ID.
        /// </summary>
        /// <value>
        /// The organisation scheme ID.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("OrganisationSchemeID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationSchemeID
        {
            get
            {
                return this.m_OrganisationSchemeID;
            }
            set
            {
				// Same sequence as the agency ID setter, but with restriction index 2.
				value = WhitespaceUtils.Preserve(value);
				this.CheckElementRestriction(2, value);
                this.m_OrganisationSchemeID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the data provider ID.
        /// </summary>
        /// <value>
        /// The data provider ID.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("DataProviderID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string DataProviderID
        {
            get
            {
                return this.m_DataProviderID;
            }
            set
            {
				// Same sequence again, with restriction index 3; each of the three mandatory ID
				// setters passes a different index.
				value = WhitespaceUtils.Preserve(value);
				this.CheckElementRestriction(3, value);
                this.m_DataProviderID = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string Version
        {
            get
            {
                // Reading Version while its flag is false throws LtInvalidStateException.
                if ((m_IsValidVersion == false))
                {
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
                }
                else
                {
                    return this.m_Version;
                }
            }
            set
            {
				// Unlike URN, Version keeps its whitespace through Preserve. Assigning it marks it
				// present.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;
                this.m_Version = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid version.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid version; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidVersion
        {
            get
            {
                return this.m_IsValidVersion;
            }
            set
            {
                // The toggle works as for IsValidURN: on any change, Version is reset to ""
                // through its setter and then the requested flag is stored.
                if ((value == m_IsValidVersion) == false)
                {
                    this.Version = "";
                    this.m_IsValidVersion = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the datasource.
        /// </summary>
        /// <value>
        /// The datasource.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Datasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(DatasourceType))]
        public DatasourceType Datasource
        {
            get
            {
                // Returns the stored child reference, or null when the optional Datasource element
                // is absent.
                return this.m_Datasource;
            }
            set
            {
                // Null removes the element; a non-null child goes through SetElementName with
                // "Datasource" before being stored.
                if ((value is null))
                {
                    m_Datasource = null;
                }
                else
                {
                    this.SetElementName(value, "Datasource");
                    this.m_Datasource = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the constraint.
        /// </summary>
        /// <value>
        /// The constraint.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Constraint", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.ConstraintType))]
        public SdmxApi.common.ConstraintType Constraint
        {
            get
            {
                return this.m_Constraint;
            }
            set
            {
                // The Constraint type comes from the common namespace, but the attribute places
                // its element in the registry namespace. A non-null value goes through
                // SetElementName with "Constraint" before being stored.
                if ((value is null))
                {
                    m_Constraint = null;
                }
                else
                {
                    this.SetElementName(value, "Constraint");
                    this.m_Constraint = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>
        /// The namespace.
        /// </value>
        public override string Namespace
        {
            get
            {
                // Returns the registry namespace, the same as TargetNamespace.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// Gets the base.
        /// </summary>
        /// <returns>
        /// Returns this instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            // Returns this instance itself.
            return this;
        }
    }
}

namespace SdmxApi.structure {
    using LiquidTechnologies.Runtime.Net20;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Class ComponentsType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "ComponentsType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class ComponentsType : global::SdmxApi.XmlCommonBase
    {
        
        #region Declarations
        /// <summary>
        /// Dimensions, Groups, CrossSectionalMeasures and Attributes are repeating elements held in
        /// collections. TimeDimension is optional and null when absent, and PrimaryMeasure is the
        /// one mandatory child.
        /// </summary>
        protected XmlObjectCollection<DimensionType> m_Dimensions;
        protected TimeDimensionType m_TimeDimension = null;
        protected XmlObjectCollection<GroupType> m_Groups;
        protected PrimaryMeasureType m_PrimaryMeasure = null;
        protected XmlObjectCollection<CrossSectionalMeasureType> m_CrossSectionalMeasures;
        protected XmlObjectCollection<AttributeType> m_Attributes;
        #endregion
        
        
        #region Constructors
        public ComponentsType() : 
                base()
        {_elementName = "ComponentsType";
            Init();}
        
        public ComponentsType(string elementName) : 
                base()
        {
            _elementName = elementName;
            Init();}
        #endregion
        
        /// <summary>
        /// Init the specified class.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // Each collection is created here with its child element name and the structure
            // namespace. This means the collection fields are not null after construction and
            // every collection starts empty.
            m_Dimensions = new XmlObjectCollection<DimensionType>("Dimension", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
            m_TimeDimension = null;
            m_Groups = new XmlObjectCollection<GroupType>("Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
            // The mandatory PrimaryMeasure is built at once under the element name
            // "PrimaryMeasure" instead of being left null, so a new ComponentsType already holds
            // one.
            m_PrimaryMeasure = new PrimaryMeasureType("PrimaryMeasure");
            m_CrossSectionalMeasures = new XmlObjectCollection<CrossSectionalMeasureType>("CrossSectionalMeasure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
            m_Attributes = new XmlObjectCollection<AttributeType>("Attribute", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
        }
        
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>
        /// Returns a clone.
        /// </returns>
        public override System.Object Clone()
        {
            // Init has already given the copy empty collections, a null TimeDimension and a
            // default PrimaryMeasure. Each source dimension is cloned and added in enumeration
            // order, so the copy's items are separate objects from the source's.
            ComponentsType e = new ComponentsType(_elementName);
            foreach (DimensionType f in m_Dimensions)
            {
                e.m_Dimensions.Add((DimensionType)(f.Clone()));
            }
            // TimeDimension gets the usual null-or-clone handling.
            e.m_TimeDimension = null;
            if (this.m_TimeDimension is object)
            {
                e.m_TimeDimension = (TimeDimensionType)(m_TimeDimension.Clone());
            }
            // Groups are copied item by item in the same way as dimensions.
            foreach (GroupType g in m_Groups)
            {
                e.m_Groups.Add((GroupType)(g.Clone()));
            }
            // The default PrimaryMeasure created by the copy's Init is discarded here. It is
            // replaced by a clone of the source's measure, or left null if the source holds none.
            e.m_PrimaryMeasure = null;
            if (this.m_PrimaryMeasure is object)
            {
                e.m_PrimaryMeasure = (PrimaryMeasureType)(m_PrimaryMeasure.Clone());
            }
            // Cross-sectional measures and then attributes are cloned into the copy's own
            // collections, which completes the copy.
            foreach (CrossSectionalMeasureType h in m_CrossSectionalMeasures)
            {
                e.m_CrossSectionalMeasures.Add((CrossSectionalMeasureType)(h.Clone()));
            }
            foreach (AttributeType i in m_Attributes)
            {
                e.m_Attributes.Add((AttributeType)(i.Clone()));
            }
            return e;
        }
        
        /// <summary>
        /// Gets the target namespace.
        /// </summary>
        /// <value>
        /// The target namespace.
        /// </value>
        protected override string TargetNamespace
        {
            get
            {
                // Returns the structure namespace, the URI given to every collection and element
                // attribute in this class.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        
        /// <summary>
        /// Gets the dimensions.
        /// </summary>
        /// <value>
        /// The dimensions.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Dimension", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<DimensionType> Dimensions
        {
            get
            {
                // The collection properties have no setter. Callers add or remove items on the
                // returned collection, whose instance is created only by Init and so stays the
                // same for this object's lifetime.
                return this.m_Dimensions;
            }
        }
        
        /// <summary>
        /// Gets or sets the time dimension.
        /// </summary>
        /// <value>
        /// The time dimension.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("TimeDimension", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(TimeDimensionType))]
        public TimeDimensionType TimeDimension
        {
            get
            {
                return this.m_TimeDimension;
            }
            set
            {
                // Null removes the optional TimeDimension; a non-null value goes through
                // SetElementName with "TimeDimension" before being stored.
                if ((value is null))
                {
                    m_TimeDimension = null;
                }
                else
                {
                    this.SetElementName(value, "TimeDimension");
                    this.m_TimeDimension = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the groups.
        /// </summary>
        /// <value>
        /// The groups.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<GroupType> Groups
        {
            get
            {
                // Returns the Groups collection created in Init; change its contents rather than
                // replacing it.
                return this.m_Groups;
            }
        }
        
        /// <summary>
        /// Gets or sets the primary measure.
        /// </summary>
        /// <value>
        /// The primary measure.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMndAttribute("PrimaryMeasure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(PrimaryMeasureType), false)]
        public PrimaryMeasureType PrimaryMeasure
        {
            get
            {
                // Returns the stored measure, which is the default one from Init unless it has
                // been assigned since.
                return this.m_PrimaryMeasure;
            }
            set
            {
                // The value is first passed to Throw_IfPropertyIsNull with the property name. The
                // null test that follows means SetElementName is called only for a non-null value,
                // and the field takes whatever value gets past that first call.
                this.Throw_IfPropertyIsNull(value, "PrimaryMeasure");
                if ((value != null))
                {
                    this.SetElementName(value, "PrimaryMeasure");
                }
                this.m_PrimaryMeasure = value;
            }
        }
        
        /// <summary>
        /// Gets the cross sectional measures.
        /// </summary>
        /// <value>
        /// The cross sectional measures.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("CrossSectionalMeasure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<CrossSectionalMeasureType> CrossSectionalMeasures
        {
            get
            {
                // Returns the cross-sectional measure collection created in Init.
                return this.m_CrossSectionalMeasures;
            }
        }
        
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Attribute", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<AttributeType> Attributes
        {
            get
            {
                // Returns the attribute collection created in Init, which holds items serialized
                // as "Attribute" elements.
                return this.m_Attributes;
            }
        }
        
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>
        /// The namespace.
        /// </value>
        public override string Namespace
        {
            get
            {
                // Returns the structure namespace, the same as TargetNamespace.
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        
        /// <summary>
        /// Gets the base.
        /// </summary>
        /// <returns>
        /// Returns this instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            // Returns this instance itself as its XmlObjectBase.
            return this;
        }
    }
}
