/*
 * Holds three classes that bind SDMX 2.0 schema types to objects for XML reading and writing: a
 * provision agreement reference and a registry event notification in the registry namespace, and
 * an organisation map in the structure namespace. Attributes on each property give the runtime the
 * element or attribute name, namespace, whitespace rule and pattern. Optional simple values pair a
 * string field with an IsValid flag: reading an unset value throws, and assigning one marks it
 * present. Mandatory values have no flag and always hold a string, starting as "". Clone builds a
 * new instance under the same element name and clones child objects instead of sharing them.
 */
namespace SdmxApi.registry {
    using System;
    using LiquidTechnologies.Runtime.Net20;

    /// <summary>
    /// Binds the class to the ProvisionAgreementRefType schema type in the registry namespace.
    /// Every child here is optional: eight strings with validity flags and two child objects that
    /// may be null.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ProvisionAgreementRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class ProvisionAgreementRefType : XmlCommonBase
    {
        /// <summary>
        /// Each string field is paired with the flag declared just before it. The flag, not the
        /// string, says whether the element is present, because "" is also a legal stored value.
        /// </summary>
        protected bool m_IsValidURN;
        protected string m_URN;
        protected bool m_IsValidOrganisationSchemeAgencyID;
        protected string m_OrganisationSchemeAgencyID;
        protected bool m_IsValidOrganisationSchemeID;
        protected string m_OrganisationSchemeID;
        protected bool m_IsValidDataProviderID;
        protected string m_DataProviderID;
        protected bool m_IsValidDataProviderVersion;
        protected string m_DataProviderVersion;
        protected bool m_IsValidDataflowAgencyID;
        protected string m_DataflowAgencyID;
        protected bool m_IsValidDataflowID;
        protected string m_DataflowID;
        protected bool m_IsValidDataflowVersion;
        protected string m_DataflowVersion;
        /// <summary>
        /// The two child objects use null for absent, so they need no flag.
        /// </summary>
        protected DatasourceType m_Datasource;
        protected SdmxApi.common.ConstraintType m_Constraint;
        
        /// <summary>
        /// Without an argument the element name is the schema type name itself.
        /// </summary>
        public ProvisionAgreementRefType()
            : base()
        {
            this._elementName = "ProvisionAgreementRefType";
            this.Init();
        }
        
        /// <summary>
        /// Takes the element name the object is written under. Clone uses this constructor to keep
        /// the source's name.
        /// </summary>
        public ProvisionAgreementRefType(string elementName)
            : base()
        {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Resets every member to absent: strings to "" with their flags false, children to null.
        /// Both constructors call it, so a new object has no elements present.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_URN = "";
            this.m_IsValidURN = false;
            this.m_OrganisationSchemeAgencyID = "";
            this.m_IsValidOrganisationSchemeAgencyID = false;
            this.m_OrganisationSchemeID = "";
            this.m_IsValidOrganisationSchemeID = false;
            this.m_DataProviderID = "";
            this.m_IsValidDataProviderID = false;
            this.m_DataProviderVersion = "";
            this.m_IsValidDataProviderVersion = false;
            this.m_DataflowAgencyID = "";
            this.m_IsValidDataflowAgencyID = false;
            this.m_DataflowID = "";
            this.m_IsValidDataflowID = false;
            this.m_DataflowVersion = "";
            this.m_IsValidDataflowVersion = false;
            this.m_Datasource = null;
            this.m_Constraint = null;
        }
        
        /// <summary>
        /// Gives a copy that shares no mutable child with the original. Strings are copied by
        /// reference, which is harmless since .NET strings are immutable, and each flag is copied
        /// with its value, so an absent element stays absent in the copy.
        /// </summary>
        public override object Clone()
        {
            // The constructor runs Init first, so every field below overwrites a reset value.
            ProvisionAgreementRefType e = new ProvisionAgreementRefType(this._elementName);
            e.m_URN = this.m_URN;
            e.m_IsValidURN = this.m_IsValidURN;
            e.m_OrganisationSchemeAgencyID = this.m_OrganisationSchemeAgencyID;
            e.m_IsValidOrganisationSchemeAgencyID = this.m_IsValidOrganisationSchemeAgencyID;
            e.m_OrganisationSchemeID = this.m_OrganisationSchemeID;
            e.m_IsValidOrganisationSchemeID = this.m_IsValidOrganisationSchemeID;
            e.m_DataProviderID = this.m_DataProviderID;
            e.m_IsValidDataProviderID = this.m_IsValidDataProviderID;
            e.m_DataProviderVersion = this.m_DataProviderVersion;
            e.m_IsValidDataProviderVersion = this.m_IsValidDataProviderVersion;
            e.m_DataflowAgencyID = this.m_DataflowAgencyID;
            e.m_IsValidDataflowAgencyID = this.m_IsValidDataflowAgencyID;
            e.m_DataflowID = this.m_DataflowID;
            e.m_IsValidDataflowID = this.m_IsValidDataflowID;
            e.m_DataflowVersion = this.m_DataflowVersion;
            e.m_IsValidDataflowVersion = this.m_IsValidDataflowVersion;
            // Starts null and is replaced only when the source has a child, so a missing
            // Datasource stays missing instead of failing on Clone.
            e.m_Datasource = null;
            if ((this.m_Datasource != null))
            {
                e.m_Datasource = ((DatasourceType)(this.m_Datasource).Clone());
            }
            // Same rule as Datasource: the Constraint is cloned only when present.
            e.m_Constraint = null;
            if ((this.m_Constraint != null))
            {
                e.m_Constraint = ((SdmxApi.common.ConstraintType)(this.m_Constraint).Clone());
            }
            return e;
        }
        
        /// <summary>
        /// The namespace the schema type belongs to; it returns the same URI as Namespace below.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// The third argument names the flag property, which is how the attribute links URN to
        /// IsValidURN. URN is first in the element sequence.
        /// </summary>
        [ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string URN
        {
            get
            {
                // Throws rather than returning "", so code that reads an absent URN cannot mistake
                // it for a present, empty one. Check IsValidURN first.
                if ((this.m_IsValidURN == false))
                {
                    throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
                }
                return this.m_URN;
            }
            set
            {
                // Collapse matches the Collapse rule in the attribute above, so runs of
                // spaces, tabs and line breaks are stored as single spaces. This setter has no
                // restriction check because the attribute carries no pattern.
                value = WhitespaceUtils.Collapse(value);
                this.m_IsValidURN = true;
                this.m_URN = value;
            }
        }
        
        /// <summary>
        /// Reading gives the presence flag. Writing it is the only way to remove an optional value
        /// once it has been set.
        /// </summary>
        public bool IsValidURN
        {
            get
            {
                return this.m_IsValidURN;
            }
            set
            {
                // Only a change has an effect, so setting true twice keeps a stored URN. On a
                // change the value is reset to "" through the URN setter, which marks it valid,
                // and then the flag is overwritten. IsValidURN = true on an unset URN therefore
                // gives a present, empty URN; IsValidURN = false drops the stored text and marks
                // it absent.
                if ((value != this.m_IsValidURN))
                {
                    this.URN = "";
                    this.m_IsValidURN = value;
                }
            }
        }

        /// <summary>
        /// The pattern allows a sequence of letters, digits and a few symbols, repeated any number
        /// of times. Both ID parts and the version parts follow the same scheme of flag and value.
        /// </summary>
        [ElementInfoSeqPrimOptAttribute("OrganisationSchemeAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidOrganisationSchemeAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationSchemeAgencyID
        {
            get
            {
                if ((this.m_IsValidOrganisationSchemeAgencyID == false))
                {
                    throw new LtInvalidStateException("The Property OrganisationSchemeAgencyID is not valid. Set OrganisationSchemeAgencyIDValid = true");
                }
                return this.m_OrganisationSchemeAgencyID;
            }
            set
            {
                // The check runs before the flag or the field changes. If it throws, the previous
                // value and flag stay as they were. Index 1 matches this element's position in the
                // declared sequence, where URN is 0.
                this.CheckElementRestriction(1, value);
                // The Preserve rule from the attribute, so the text is kept with its whitespace as
                // given.
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidOrganisationSchemeAgencyID = true;
                this.m_OrganisationSchemeAgencyID = value;
            }
        }
        
        public bool IsValidOrganisationSchemeAgencyID
        {
            get
            {
                return this.m_IsValidOrganisationSchemeAgencyID;
            }
            set
            {
                if ((value != this.m_IsValidOrganisationSchemeAgencyID))
                {
                    // The reset goes through the setter, so the "" also passes the restriction
                    // check.
                    this.OrganisationSchemeAgencyID = "";
                    this.m_IsValidOrganisationSchemeAgencyID = value;
                }
            }
        }

        [ElementInfoSeqPrimOptAttribute("OrganisationSchemeID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidOrganisationSchemeID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationSchemeID
        {
            get
            {
                if ((this.m_IsValidOrganisationSchemeID == false))
                {
                    throw new LtInvalidStateException("The Property OrganisationSchemeID is not valid. Set OrganisationSchemeIDValid = true");
                }
                return this.m_OrganisationSchemeID;
            }
            set
            {
                // Index 2 is this element's place in the sequence.
                this.CheckElementRestriction(2, value);
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidOrganisationSchemeID = true;
                this.m_OrganisationSchemeID = value;
            }
        }
        
        public bool IsValidOrganisationSchemeID
        {
            get
            {
                return this.m_IsValidOrganisationSchemeID;
            }
            set
            {
                if ((value != this.m_IsValidOrganisationSchemeID))
                {
                    this.OrganisationSchemeID = "";
                    this.m_IsValidOrganisationSchemeID = value;
                }
            }
        }

        [ElementInfoSeqPrimOptAttribute("DataProviderID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataProviderID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string DataProviderID
        {
            get
            {
                if ((this.m_IsValidDataProviderID == false))
                {
                    throw new LtInvalidStateException("The Property DataProviderID is not valid. Set DataProviderIDValid = true");
                }
                return this.m_DataProviderID;
            }
            set
            {
                // Index 3. DataProviderVersion at position 4 has no pattern and makes no check.
                this.CheckElementRestriction(3, value);
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDataProviderID = true;
                this.m_DataProviderID = value;
            }
        }
        
        public bool IsValidDataProviderID
        {
            get
            {
                return this.m_IsValidDataProviderID;
            }
            set
            {
                if ((value != this.m_IsValidDataProviderID))
                {
                    this.DataProviderID = "";
                    this.m_IsValidDataProviderID = value;
                }
            }
        }

        /// <summary>
        /// Has no pattern in its attribute, so its setter only applies the whitespace rule.
        /// </summary>
        [ElementInfoSeqPrimOptAttribute("DataProviderVersion", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataProviderVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string DataProviderVersion
        {
            get
            {
                if ((this.m_IsValidDataProviderVersion == false))
                {
                    throw new LtInvalidStateException("The Property DataProviderVersion is not valid. Set DataProviderVersionValid = true");
                }
                return this.m_DataProviderVersion;
            }
            set
            {
                // No restriction call here, unlike the ID setters, because the version elements
                // carry no pattern.
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDataProviderVersion = true;
                this.m_DataProviderVersion = value;
            }
        }
        
        public bool IsValidDataProviderVersion
        {
            get
            {
                return this.m_IsValidDataProviderVersion;
            }
            set
            {
                if ((value != this.m_IsValidDataProviderVersion))
                {
                    // Same reset-then-flag order as the other IsValid setters.
                    this.DataProviderVersion = "";
                    this.m_IsValidDataProviderVersion = value;
                }
            }
        }

        /// <summary>
        /// Starts the three dataflow parts, which follow the same flag and value scheme as the data
        /// provider parts.
        /// </summary>
        [ElementInfoSeqPrimOptAttribute("DataflowAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataflowAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string DataflowAgencyID
        {
            get
            {
                if ((this.m_IsValidDataflowAgencyID == false))
                {
                    throw new LtInvalidStateException("The Property DataflowAgencyID is not valid. Set DataflowAgencyIDValid = true");
                }
                return this.m_DataflowAgencyID;
            }
            set
            {
                // Index 5, after the two data provider elements at 3 and 4.
                this.CheckElementRestriction(5, value);
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDataflowAgencyID = true;
                this.m_DataflowAgencyID = value;
            }
        }
        
        public bool IsValidDataflowAgencyID
        {
            get
            {
                return this.m_IsValidDataflowAgencyID;
            }
            set
            {
                if ((value != this.m_IsValidDataflowAgencyID))
                {
                    this.DataflowAgencyID = "";
                    this.m_IsValidDataflowAgencyID = value;
                }
            }
        }

        [ElementInfoSeqPrimOptAttribute("DataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataflowID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string DataflowID
        {
            get
            {
                if ((this.m_IsValidDataflowID == false))
                {
                    throw new LtInvalidStateException("The Property DataflowID is not valid. Set DataflowIDValid = true");
                }
                return this.m_DataflowID;
            }
            set
            {
                // Index 6. DataflowVersion at 7 takes no check.
                this.CheckElementRestriction(6, value);
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDataflowID = true;
                this.m_DataflowID = value;
            }
        }
        
        public bool IsValidDataflowID
        {
            get
            {
                return this.m_IsValidDataflowID;
            }
            set
            {
                if ((value != this.m_IsValidDataflowID))
                {
                    this.DataflowID = "";
                    this.m_IsValidDataflowID = value;
                }
            }
        }

        /// <summary>
        /// Last of the eight optional strings; like DataProviderVersion it has no pattern.
        /// </summary>
        [ElementInfoSeqPrimOptAttribute("DataflowVersion", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidDataflowVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string DataflowVersion
        {
            get
            {
                if ((this.m_IsValidDataflowVersion == false))
                {
                    throw new LtInvalidStateException("The Property DataflowVersion is not valid. Set DataflowVersionValid = true");
                }
                return this.m_DataflowVersion;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDataflowVersion = true;
                this.m_DataflowVersion = value;
            }
        }
        
        public bool IsValidDataflowVersion
        {
            get
            {
                return this.m_IsValidDataflowVersion;
            }
            set
            {
                if ((value != this.m_IsValidDataflowVersion))
                {
                    // Clearing and restoring work as described for IsValidURN.
                    this.DataflowVersion = "";
                    this.m_IsValidDataflowVersion = value;
                }
            }
        }

        /// <summary>
        /// An optional element whose content is a DatasourceType object rather than a simple value.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("Datasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.registry.DatasourceType))]
        public SdmxApi.registry.DatasourceType Datasource
        {
            get
            {
                return this.m_Datasource;
            }
            set
            {
                // Assigning null removes the child, and it is then left out of the written
                // element.
                if ((value == null))
                {
                    this.m_Datasource = null;
                }
                else
                {
                    // Sets the element name on the given object, so it is written as Datasource
                    // whatever name it was built with. The object itself is stored, not copied, so
                    // later changes the caller makes to it show up here.
                    this.SetElementName(value, "Datasource");
                    this.m_Datasource = value;
                }
            }
        }

        
        /// <summary>
        /// Constraint's class lives in the common namespace, but the attribute places the element
        /// in the registry namespace.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("Constraint", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.ConstraintType))]
        public SdmxApi.common.ConstraintType Constraint
        {
            get
            {
                return this.m_Constraint;
            }
            set
            {
                if ((value == null))
                {
                    this.m_Constraint = null;
                }
                else
                {
                    // Renames the given object to Constraint and stores that same instance, as the
                    // Datasource setter does.
                    this.SetElementName(value, "Constraint");
                    this.m_Constraint = value;
                }
            }
        }
        
        /// <summary>
        /// Returns the same registry URI as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// The object is its own base, so it returns itself.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}


namespace SdmxApi.structure {
    using System;
    using LiquidTechnologies.Runtime.Net20;

    /// <summary>
    /// Binds OrganisationMapType in the structure namespace. It holds an organisation ID and a
    /// target organisation ID, plus an optional alias written as an attribute.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "OrganisationMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class OrganisationMapType : XmlCommonBase
    {
        /// <summary>
        /// Only the alias has a presence flag. The two IDs are mandatory and always hold a string.
        /// </summary>
        protected bool m_IsValidOrganisationAlias;
        protected string m_OrganisationAlias;
        protected string m_OrganisationID;
        protected string m_TargetOrganisationID;
        
        public OrganisationMapType()
            : base()
        {
            this._elementName = "OrganisationMapType";
            this.Init();
        }
        
        public OrganisationMapType(string elementName)
            : base()
        {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Leaves the alias absent and both mandatory IDs as "".
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_OrganisationAlias = "";
            this.m_IsValidOrganisationAlias = false;
            this.m_OrganisationID = "";
            this.m_TargetOrganisationID = "";
        }
        
        /// <summary>
        /// Every field is a string or a bool, so a field-by-field copy shares nothing mutable.
        /// </summary>
        public override object Clone()
        {
            OrganisationMapType e = new OrganisationMapType(this._elementName);
            e.m_OrganisationAlias = this.m_OrganisationAlias;
            e.m_IsValidOrganisationAlias = this.m_IsValidOrganisationAlias;
            e.m_OrganisationID = this.m_OrganisationID;
            e.m_TargetOrganisationID = this.m_TargetOrganisationID;
            return e;
        }
        
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        /// <summary>
        /// An XML attribute rather than an element. Its empty namespace argument makes it
        /// unqualified, and it uses the same ID pattern as the elements.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("organisationAlias", "", "IsValidOrganisationAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationAlias
        {
            get
            {
                if ((this.m_IsValidOrganisationAlias == false))
                {
                    throw new LtInvalidStateException("The Property organisationAlias is not valid. Set organisationAliasValid = true");
                }
                return this.m_OrganisationAlias;
            }
            set
            {
                // Attribute restrictions are numbered apart from element restrictions, so the
                // alias and OrganisationID both use index 0.
                this.CheckAttributeRestriction(0, value);
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidOrganisationAlias = true;
                this.m_OrganisationAlias = value;
            }
        }
        
        public bool IsValidOrganisationAlias
        {
            get
            {
                return this.m_IsValidOrganisationAlias;
            }
            set
            {
                if ((value != this.m_IsValidOrganisationAlias))
                {
                    // Resets through the setter, so "" passes the attribute check before the flag
                    // takes the requested value.
                    this.OrganisationAlias = "";
                    this.m_IsValidOrganisationAlias = value;
                }
            }
        }

        /// <summary>
        /// A mandatory element with no flag. The getter never throws and returns "" until a value
        /// is assigned.
        /// </summary>
        [ElementInfoSeqPrimMndAttribute("OrganisationID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string OrganisationID
        {
            get
            {
                return this.m_OrganisationID;
            }
            set
            {
                // Here the value is normalized before the check, the reverse of the optional
                // setters, so the check sees the exact form that is stored.
                value = WhitespaceUtils.Preserve(value);
                this.CheckElementRestriction(0, value);
                this.m_OrganisationID = value;
            }
        }

        [ElementInfoSeqPrimMndAttribute("TargetOrganisationID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string TargetOrganisationID
        {
            get
            {
                return this.m_TargetOrganisationID;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                // Index 1: the second element of this class, after OrganisationID.
                this.CheckElementRestriction(1, value);
                this.m_TargetOrganisationID = value;
            }
        }
        
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}


namespace SdmxApi.registry {
    using System;
    using LiquidTechnologies.Runtime.Net20;

    /// <summary>
    /// Binds NotifyRegistryEventType. All five members are mandatory, so there are no presence
    /// flags, and every getter returns a value without throwing.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "NotifyRegistryEventType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
    public class NotifyRegistryEventType : XmlCommonBase
    {
        protected XmlDateTime m_EventTime;
        protected string m_ObjectURN;
        protected string m_SubscriptionURN;
        protected SdmxApi.common.Enumerations.ActionType m_EventAction;
        /// <summary>
        /// Holds the choice group described on its property below. Init creates it, and the setter
        /// refuses null.
        /// </summary>
        protected SdmxApi.registry.NotifyRegistryEventType_Choice m_NotifyRegistryEventType_Choice;
        
        public NotifyRegistryEventType()
            : base()
        {
            this._elementName = "NotifyRegistryEventType";
            this.Init();
        }
        
        public NotifyRegistryEventType(string elementName)
            : base()
        {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Gives every mandatory member a usable default: an empty dateTime, two "" URNs, the
        /// Append action and a new choice object.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // The DateType fixed here stays with the field, because the EventTime setter passes
            // this Type along on each assignment.
            this.m_EventTime = new XmlDateTime(XmlDateTime.DateType.dateTime);
            this.m_ObjectURN = "";
            this.m_SubscriptionURN = "";
            // Append is the action until a caller assigns another one.
            this.m_EventAction = SdmxApi.common.Enumerations.ActionType.Append;
            // The choice is built with its own type name, so the property is non-null from
            // construction.
            this.m_NotifyRegistryEventType_Choice = new SdmxApi.registry.NotifyRegistryEventType_Choice("NotifyRegistryEventType_Choice");
        }
        
        /// <summary>
        /// EventTime and the choice are mutable objects, so both are cloned; the strings and the
        /// enum are copied directly.
        /// </summary>
        public override object Clone()
        {
            NotifyRegistryEventType e = new NotifyRegistryEventType(this._elementName);
            e.m_EventTime = ((XmlDateTime)(this.m_EventTime.Clone()));
            e.m_ObjectURN = this.m_ObjectURN;
            e.m_SubscriptionURN = this.m_SubscriptionURN;
            e.m_EventAction = this.m_EventAction;
            // Null first, and replaced by a clone only when the source has a choice.
            e.m_NotifyRegistryEventType_Choice = null;
            if ((this.m_NotifyRegistryEventType_Choice != null))
            {
                e.m_NotifyRegistryEventType_Choice = ((NotifyRegistryEventType_Choice)(this.m_NotifyRegistryEventType_Choice).Clone());
            }
            return e;
        }
        
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// A mandatory dateTime element with the Collapse whitespace rule.
        /// </summary>
        [ElementInfoSeqPrimMndAttribute("EventTime", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public XmlDateTime EventTime
        {
            get
            {
                return this.m_EventTime;
            }
            set
            {
                // Writes the given value into the existing XmlDateTime and keeps its current Type,
                // instead of storing the caller's object. Later changes to the caller's instance
                // therefore do not reach this event.
                this.m_EventTime.SetDateTime(value, this.m_EventTime.Type);
            }
        }

        [ElementInfoSeqPrimMndAttribute("ObjectURN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string ObjectURN
        {
            get
            {
                return this.m_ObjectURN;
            }
            set
            {
                // Both URNs follow the Collapse rule, so "  a   b " is stored as "a b".
                value = WhitespaceUtils.Collapse(value);
                this.m_ObjectURN = value;
            }
        }

        [ElementInfoSeqPrimMndAttribute("SubscriptionURN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string SubscriptionURN
        {
            get
            {
                return this.m_SubscriptionURN;
            }
            set
            {
                // Same Collapse step as ObjectURN.
                value = WhitespaceUtils.Collapse(value);
                this.m_SubscriptionURN = value;
            }
        }

        /// <summary>
        /// An enum element. The two method names on Enumerations convert between ActionType and its
        /// text when reading and writing.
        /// </summary>
        [ElementInfoSeqEnumMndAttribute("EventAction", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString")]
        public SdmxApi.common.Enumerations.ActionType EventAction
        {
            get
            {
                return this.m_EventAction;
            }
            set
            {
                // Any ActionType value is stored as given, with no check.
                this.m_EventAction = value;
            }
        }
        
        /// <summary>
        /// The empty namespace and PseudoElement mark this as a choice group with no wrapper element of
        /// its own; its contents are written straight into the event.
        /// </summary>
        [ElementInfoSeqClsMndAttribute("NotifyRegistryEventType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(SdmxApi.registry.NotifyRegistryEventType_Choice), false)]
        public SdmxApi.registry.NotifyRegistryEventType_Choice NotifyRegistryEventType_Choice
        {
            get
            {
                return this.m_NotifyRegistryEventType_Choice;
            }
            set
            {
                // The choice is mandatory, so null is rejected. It can only be replaced, never
                // cleared.
                this.Throw_IfPropertyIsNull(value, "NotifyRegistryEventType_Choice");
                this.m_NotifyRegistryEventType_Choice = value;
            }
        }
        
        /// <summary>
        /// Returns the same registry URI as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        
        /// <summary>
        /// Returns the object itself as its base, as the other two classes do.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
