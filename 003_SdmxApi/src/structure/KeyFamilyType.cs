/*
 * Models a key family as XML: two attributes without presence flags (Id, AgencyID), six optional
 * attributes each guarded by a flag, two TextType collections for Name and Description elements,
 * and two optional child objects, Components and Annotations. The getters of the optional
 * attributes throw LtInvalidStateException until a value is set, and the IsValid properties switch
 * presence on or off. Init builds the empty state for both constructors, including fresh
 * collections. Clone rebuilds that state in a new instance and deep-copies the collection items
 * and child objects through their own Clone methods.
 */
namespace SdmxApi.structure
{
    using LiquidTechnologies.Runtime.Net20;

    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "KeyFamilyType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class KeyFamilyType : XmlCommonBase
    {
        /// <summary>
        /// m_Id and m_AgencyID have no presence flag, so their getters never throw and return ""
        /// until a value is assigned.
        /// </summary>
        protected string m_Id = "";
        protected string m_AgencyID = "";
        protected bool m_IsValidVersion = false;
        protected string m_Version = "";
        protected bool m_IsValidUri = false;
        protected string m_Uri = "";
        protected bool m_IsValidUrn = false;
        protected string m_Urn = "";
        /// <summary>
        /// The bool attributes need their own flags because false is both a real value and the
        /// default; only m_IsValidIsFinal tells an explicit false apart from an absent attribute.
        /// </summary>
        protected bool m_IsValidIsFinal = false;
        protected bool m_IsFinal = false;
        protected bool m_IsValidIsExternalReference = false;
        protected bool m_IsExternalReference = false;
        protected bool m_IsValidValidFrom = false;
        protected string m_ValidFrom = "";
        protected bool m_IsValidValidTo = false;
        protected string m_ValidTo = "";
        /// <summary>
        /// Both collections are assigned in Init, so they are never null after construction; the
        /// Names and Descriptions properties return these same objects.
        /// </summary>
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
        /// <summary>
        /// A null here means the child element is absent; child objects have no separate presence
        /// flag.
        /// </summary>
        protected ComponentsType m_Components = null;
        protected SdmxApi.common.AnnotationsType m_Annotations = null;


        public KeyFamilyType()
            : base()
        {
            _elementName = "KeyFamilyType";
            Init();
        }


        public KeyFamilyType(string elementName)
            : base()
        {
            _elementName = elementName;
            Init();
        }


        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_Id = "";
            m_AgencyID = "";
            m_Version = "";
            m_IsValidVersion = false;
            m_Uri = "";
            m_IsValidUri = false;
            m_Urn = "";
            m_IsValidUrn = false;
            m_IsFinal = false;
            m_IsValidIsFinal = false;
            m_IsExternalReference = false;
            m_IsValidIsExternalReference = false;
            m_ValidFrom = "";
            m_IsValidValidFrom = false;
            m_ValidTo = "";
            m_IsValidValidTo = false;
            // Names and Descriptions are created with the same arguments except the third, which
            // is 1 for Name and 0 for Description.
            m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
            m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
            m_Components = null;
            m_Annotations = null;
        }


        public override object Clone()
        {
            KeyFamilyType instance = new KeyFamilyType(_elementName);
            instance.m_Id = m_Id;
            instance.m_AgencyID = m_AgencyID;
            instance.m_Version = m_Version;
            instance.m_IsValidVersion = m_IsValidVersion;
            instance.m_Uri = m_Uri;
            instance.m_IsValidUri = m_IsValidUri;
            instance.m_Urn = m_Urn;
            instance.m_IsValidUrn = m_IsValidUrn;
            instance.m_IsFinal = m_IsFinal;
            instance.m_IsValidIsFinal = m_IsValidIsFinal;
            instance.m_IsExternalReference = m_IsExternalReference;
            instance.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
            instance.m_ValidFrom = m_ValidFrom;
            instance.m_IsValidValidFrom = m_IsValidValidFrom;
            instance.m_ValidTo = m_ValidTo;
            instance.m_IsValidValidTo = m_IsValidValidTo;
            // The new instance's collections come from its own Init and start empty, so Add fills
            // them with clones; sharing the items would let edits to one tree appear in the other.
            foreach (SdmxApi.common.TextType item in m_Names)
                instance.m_Names.Add((SdmxApi.common.TextType)item.Clone());
            foreach (SdmxApi.common.TextType item in m_Descriptions)
                instance.m_Descriptions.Add((SdmxApi.common.TextType)item.Clone());
            // Null is set before the check so the copy has no Components when the source has none.
            instance.m_Components = null;
            if (m_Components != null)
                instance.m_Components = (ComponentsType)m_Components.Clone();
            instance.m_Annotations = null;
            if (m_Annotations != null)
                instance.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
            return instance;
        }


        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }



        #region Attribute Properties

        [AttributeInfoPrimitiveAttribute("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string Id
        {

            get
            {
                return m_Id;
            }

            set
            {

                // Whitespace handling runs first, so CheckAttributeRestriction sees the processed
                // value; index 0 is used for Id and 1 for AgencyID.
                value = WhitespaceUtils.Preserve(value);
                CheckAttributeRestriction(0, value);

                m_Id = value;
            }
        }


        [AttributeInfoPrimitiveAttribute("agencyID", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string AgencyID
        {

            get
            {
                return m_AgencyID;
            }

            set
            {

                value = WhitespaceUtils.Preserve(value);
                CheckAttributeRestriction(1, value);

                m_AgencyID = value;
            }
        }


        [AttributeInfoPrimitiveAttribute("version", "", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Version
        {

            get
            {

                // Unlike Id, Version can be absent; a never-set version throws here rather than
                // returning "".
                if (!m_IsValidVersion)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property version is not valid. Set versionValid = true");

                return m_Version;
            }

            set
            {

                value = WhitespaceUtils.Preserve(value);
                m_IsValidVersion = true;

                m_Version = value;
            }
        }


        public bool IsValidVersion
        {
            get
            {
                return m_IsValidVersion;
            }

            set
            {
                // This follows the reset pattern of the other IsValid setters. Version = "" sets
                // the flag true through the setter, and then the flag takes the requested value,
                // so turning it off erases the old version and turning it on leaves "".
                if (value != m_IsValidVersion)
                {
                    Version = "";
                    m_IsValidVersion = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string Uri
        {

            get
            {

                if (!m_IsValidUri)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");

                return m_Uri;
            }

            set
            {

                // Uri, Urn, ValidFrom and ValidTo collapse whitespace while Version preserves it,
                // matching the rule named in each attribute.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidUri = true;

                m_Uri = value;
            }
        }


        public bool IsValidUri
        {
            get
            {
                return m_IsValidUri;
            }

            set
            {
                if (value != m_IsValidUri)
                {
                    Uri = "";
                    m_IsValidUri = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string Urn
        {

            get
            {

                if (!m_IsValidUrn)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");

                return m_Urn;
            }

            set
            {

                value = WhitespaceUtils.Collapse(value);
                m_IsValidUrn = true;

                m_Urn = value;
            }
        }


        public bool IsValidUrn
        {
            get
            {
                return m_IsValidUrn;
            }

            set
            {
                if (value != m_IsValidUrn)
                {
                    Urn = "";
                    m_IsValidUrn = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool IsFinal
        {

            get
            {

                if (!m_IsValidIsFinal)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");

                return m_IsFinal;
            }

            set
            {
                // The bool setter does no whitespace handling; assigning either true or false
                // makes the attribute present.
                m_IsValidIsFinal = true;

                m_IsFinal = value;
            }
        }


        public bool IsValidIsFinal
        {
            get
            {
                return m_IsValidIsFinal;
            }

            set
            {
                // The reset goes through the IsFinal setter with false, so re-enabling presence
                // gives an explicit false, not the earlier value. For example, IsFinal = true,
                // then IsValidIsFinal = false, then IsValidIsFinal = true leaves the getter
                // returning false.
                if (value != m_IsValidIsFinal)
                {
                    IsFinal = false;
                    m_IsValidIsFinal = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("isExternalReference", "", "IsValidIsExternalReference", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool IsExternalReference
        {

            get
            {

                if (!m_IsValidIsExternalReference)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");

                return m_IsExternalReference;
            }

            set
            {
                m_IsValidIsExternalReference = true;

                m_IsExternalReference = value;
            }
        }


        public bool IsValidIsExternalReference
        {
            get
            {
                return m_IsValidIsExternalReference;
            }

            set
            {
                // This behaves like IsValidIsFinal: toggling stores false, so the previous true is
                // lost after turning the flag off and back on.
                if (value != m_IsValidIsExternalReference)
                {
                    IsExternalReference = false;
                    m_IsValidIsExternalReference = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidFrom
        {

            get
            {

                if (!m_IsValidValidFrom)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");

                return m_ValidFrom;
            }

            set
            {

                // ValidFrom and ValidTo are kept as collapsed strings without parsing, so this
                // code checks neither a date format nor the order between the two.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidValidFrom = true;

                m_ValidFrom = value;
            }
        }


        public bool IsValidValidFrom
        {
            get
            {
                return m_IsValidValidFrom;
            }

            set
            {
                if (value != m_IsValidValidFrom)
                {
                    ValidFrom = "";
                    m_IsValidValidFrom = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidTo
        {

            get
            {

                if (!m_IsValidValidTo)
                    throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");

                return m_ValidTo;
            }

            set
            {

                value = WhitespaceUtils.Collapse(value);
                m_IsValidValidTo = true;

                m_ValidTo = value;
            }
        }


        public bool IsValidValidTo
        {
            get
            {
                return m_IsValidValidTo;
            }

            set
            {
                if (value != m_IsValidValidTo)
                {
                    ValidTo = "";
                    m_IsValidValidTo = value;
                }
            }
        }
        #endregion Attribute Properties



        #region Element Properties
        /// <summary>
        /// There is no setter; callers add or remove names by changing the returned collection
        /// itself.
        /// </summary>
        [ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Names
        {
            get
            {
                return m_Names;
            }
        }


        [ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
        {
            get
            {
                return m_Descriptions;
            }
        }


        [ElementInfoSeqClsOptAttribute("Components", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(ComponentsType))]
        public ComponentsType Components
        {
            get
            {
                return m_Components;
            }
            set
            {
                // Assigning null drops the child without calling SetElementName.
                if (value == null)
                    m_Components = null;
                else
                {
                    // The object is passed to SetElementName and then stored by reference, not
                    // copied, so later changes made through the caller's reference show in this
                    // instance; Clone is what yields an independent copy.
                    SetElementName(value, "Components");
                    m_Components = value;
                }
            }
        }


        [ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
        public SdmxApi.common.AnnotationsType Annotations
        {
            get
            {
                return m_Annotations;
            }
            set
            {
                if (value == null)
                    m_Annotations = null;
                else
                {
                    // Annotations follows the same rule as Components: null clears it, and any
                    // other object is renamed and stored as the same reference.
                    SetElementName(value, "Annotations");
                    m_Annotations = value;
                }
            }
        }
        #endregion Element Properties


        /// <summary>
        /// This returns the same URI as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }


        /// <summary>
        /// This returns this same instance, cast to XmlObjectBase, not a copy.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }
}
