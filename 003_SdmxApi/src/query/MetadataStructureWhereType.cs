/*
 * Holds one query condition chosen from a set of alternatives. These are an identifier string for
 * a key family, metadata structure, structure set, concept, agency or version; a nested dimension,
 * structure component, attribute, codelist or category object; or an Or or And grouping. Every
 * setter first calls ClearChoice, which empties all alternatives and records the chosen element
 * name, so at most one alternative holds a value and ChoiceSelectedElement reports which. String
 * alternatives pair their text with an IsValid flag, and their getters throw until that flag is
 * set, while object alternatives use null to mean absent. Clone copies strings and flags and
 * clones the object children.
 */
using System;

namespace SdmxApi.query
{
    [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Choice, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Type: Choice
      "MetadataStructureWhereType",
      "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query",
      //--- Ref Affects them
        true,
        //--- Affected by Ref
        false)]
    public class MetadataStructureWhereType : global::SdmxApi.XmlCommonBase
    {
        /// <summary>
        /// Each string alternative has a text field and a flag. The flag, not an empty string,
        /// marks it as present, so KeyFamily can be the chosen element while holding "".
        /// </summary>
        protected bool m_IsValidKeyFamily;
        protected string m_KeyFamily;
        protected bool m_IsValidMetadataStructure;
        protected string m_MetadataStructure;
        protected bool m_IsValidStructureSet;
        protected string m_StructureSet;
        protected SdmxApi.query.DimensionType m_Dimension;
        protected SdmxApi.query.StructureComponentType m_StructureComponent;
        protected SdmxApi.query.AttributeType m_Attribute;
        protected SdmxApi.query.CodelistType m_Codelist;
        protected SdmxApi.query.CategoryType m_Category;
        protected bool m_IsValidConcept;
        protected string m_Concept;
        protected bool m_IsValidAgencyID;
        protected string m_AgencyID;
        protected bool m_IsValidVersion;
        protected string m_Version;
        protected SdmxApi.query.OrType m_Or;
        protected SdmxApi.query.AndType m_And;
        /// <summary>
        /// Element name of the alternative currently chosen, or empty when none is; exposed through
        /// ChoiceSelectedElement.
        /// </summary>
        protected string _validElement;

        //--- Constructors ---//

        public MetadataStructureWhereType()
        {
            _elementName = "MetadataStructureWhereType";
            Init();
        }

        public MetadataStructureWhereType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        //--- Internal Methods ---//

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // All strings start empty with their flags false, and all object alternatives start
            // null. So ChoiceSelectedElement is empty and every string getter throws until one
            // alternative is set.
            m_KeyFamily = "";
            m_IsValidKeyFamily = false;
            m_MetadataStructure = "";
            m_IsValidMetadataStructure = false;
            m_StructureSet = "";
            m_IsValidStructureSet = false;
            m_Dimension = null;
            m_StructureComponent = null;
            m_Attribute = null;
            m_Codelist = null;
            m_Category = null;
            m_Concept = "";
            m_IsValidConcept = false;
            m_AgencyID = "";
            m_IsValidAgencyID = false;
            m_Version = "";
            m_IsValidVersion = false;
            m_Or = null;
            m_And = null;
            _validElement = "";
        }

        /// <summary>
        /// Resets every alternative in one pass and records selectedElement. Each setter calls this
        /// before storing its own value, so that value is the only one left. Passing an empty
        /// string leaves nothing selected.
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_KeyFamily = "";
            m_IsValidKeyFamily = false;
            m_MetadataStructure = "";
            m_IsValidMetadataStructure = false;
            m_StructureSet = "";
            m_IsValidStructureSet = false;
            m_Dimension = null;
            m_StructureComponent = null;
            m_Attribute = null;
            m_Codelist = null;
            m_Category = null;
            m_Concept = "";
            m_IsValidConcept = false;
            m_AgencyID = "";
            m_IsValidAgencyID = false;
            m_Version = "";
            m_IsValidVersion = false;
            m_Or = null;
            m_And = null;
            // Stored as given; the calling setter then fills in its own field and flag after this
            // returns.
            _validElement = selectedElement;
        }

        public override System.Object Clone()
        {
            // The copy runs its own Init through the constructor, then has each field overwritten
            // from this object.
            MetadataStructureWhereType newObject = new MetadataStructureWhereType(_elementName);
            newObject.m_KeyFamily = m_KeyFamily;
            newObject.m_IsValidKeyFamily = m_IsValidKeyFamily;
            newObject.m_MetadataStructure = m_MetadataStructure;
            newObject.m_IsValidMetadataStructure = m_IsValidMetadataStructure;
            newObject.m_StructureSet = m_StructureSet;
            newObject.m_IsValidStructureSet = m_IsValidStructureSet;
            // Nested alternatives are cloned rather than shared, so edits to a child of the copy
            // do not reach this object. The null test keeps alternatives that were not chosen null
            // on the copy.
            newObject.m_Dimension = null;
            if (m_Dimension != null)
                newObject.m_Dimension = (SdmxApi.query.DimensionType)m_Dimension.Clone();
            newObject.m_StructureComponent = null;
            if (m_StructureComponent != null)
                newObject.m_StructureComponent = (SdmxApi.query.StructureComponentType)m_StructureComponent.Clone();
            newObject.m_Attribute = null;
            if (m_Attribute != null)
                newObject.m_Attribute = (SdmxApi.query.AttributeType)m_Attribute.Clone();
            newObject.m_Codelist = null;
            if (m_Codelist != null)
                newObject.m_Codelist = (SdmxApi.query.CodelistType)m_Codelist.Clone();
            newObject.m_Category = null;
            if (m_Category != null)
                newObject.m_Category = (SdmxApi.query.CategoryType)m_Category.Clone();
            newObject.m_Concept = m_Concept;
            newObject.m_IsValidConcept = m_IsValidConcept;
            newObject.m_AgencyID = m_AgencyID;
            newObject.m_IsValidAgencyID = m_IsValidAgencyID;
            newObject.m_Version = m_Version;
            newObject.m_IsValidVersion = m_IsValidVersion;
            newObject.m_Or = null;
            if (m_Or != null)
                newObject.m_Or = (SdmxApi.query.OrType)m_Or.Clone();
            newObject.m_And = null;
            if (m_And != null)
                newObject.m_And = (SdmxApi.query.AndType)m_And.Clone();
            // Copying the selected name keeps ChoiceSelectedElement on the copy in step with the
            // field that was copied as set.
            newObject._validElement = _validElement;
            return newObject;
        }

        //--- Member Properties ---//
        protected override System.String TargetNamespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("KeyFamily", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidKeyFamily", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string KeyFamily
        {
            get
            {
                // Reading a string alternative that is not the valid one throws instead of
                // returning its empty default. Callers should test IsValidKeyFamily or
                // ChoiceSelectedElement before reading.
                if (!m_IsValidKeyFamily)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property KeyFamily is not valid. Set KeyFamilyValid = true");
                return m_KeyFamily;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // ClearChoice also resets this field and its flag, so it must run before the
                // assignment; in the other order the new value would be wiped. For example, with
                // Concept set to "X", assigning KeyFamily = "K" leaves Concept empty with
                // IsValidConcept false, and ChoiceSelectedElement becomes "KeyFamily".
                ClearChoice("KeyFamily");
                m_IsValidKeyFamily = true;
                m_KeyFamily = value;
            }
        }
        public bool IsValidKeyFamily
        {
            get { return m_IsValidKeyFamily; }
            set
            {
                // Only a change of state acts, and setting the flag to its current value does
                // nothing. Going from false to true routes through the KeyFamily setter, so every
                // other alternative is cleared and KeyFamily becomes the selection holding an
                // empty string. Going from true to false also passes through that setter, which
                // empties the value before the flag is stored.
                if (value != m_IsValidKeyFamily)
                {
                    KeyFamily = "";
                    m_IsValidKeyFamily = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("MetadataStructure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidMetadataStructure", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string MetadataStructure
        {
            get
            {
                // Follows the same rule as the other string alternatives. Once another alternative
                // has been chosen, this getter throws even though the field still holds an empty
                // string.
                if (!m_IsValidMetadataStructure)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property MetadataStructure is not valid. Set MetadataStructureValid = true");
                return m_MetadataStructure;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Under the Preserve rule whitespace is kept as given. All alternatives are then
                // reset before this one is stored.
                ClearChoice("MetadataStructure");
                m_IsValidMetadataStructure = true;
                m_MetadataStructure = value;
            }
        }
        public bool IsValidMetadataStructure
        {
            get { return m_IsValidMetadataStructure; }
            set
            {
                // With nothing chosen, setting IsValidMetadataStructure to true selects
                // MetadataStructure with an empty value. The getter then returns "" instead of
                // throwing.
                if (value != m_IsValidMetadataStructure)
                {
                    MetadataStructure = "";
                    m_IsValidMetadataStructure = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("StructureSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidStructureSet", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string StructureSet
        {
            get
            {
                // Throws while StructureSet is not the valid alternative, including right after
                // construction.
                if (!m_IsValidStructureSet)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property StructureSet is not valid. Set StructureSetValid = true");
                return m_StructureSet;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Choosing StructureSet drops any object alternative as well. For example, a
                // Dimension set earlier becomes null here and is no longer reachable from this
                // object.
                ClearChoice("StructureSet");
                m_IsValidStructureSet = true;
                m_StructureSet = value;
            }
        }
        public bool IsValidStructureSet
        {
            get { return m_IsValidStructureSet; }
            set
            {
                // A real change to the flag clears every other alternative through the
                // StructureSet setter before the flag takes the new value.
                if (value != m_IsValidStructureSet)
                {
                    StructureSet = "";
                    m_IsValidStructureSet = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("Dimension", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.DimensionType))]
        public SdmxApi.query.DimensionType Dimension
        {
            get
            {
                return m_Dimension;
            }
            set
            {
                // A null value passes an empty name to ClearChoice, so it deselects every
                // alternative, not only Dimension. For example, with KeyFamily chosen, Dimension =
                // null makes IsValidKeyFamily false and ChoiceSelectedElement empty.
                ClearChoice(value == null ? "" : "Dimension");
                if (value == null)
                    m_Dimension = null;
                else
                {
                    // The child is renamed to "Dimension" so it is written under that element name
                    // whatever name it was built with.
                    SetElementName(value, "Dimension");
                    m_Dimension = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("StructureComponent", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.StructureComponentType))]
        public SdmxApi.query.StructureComponentType StructureComponent
        {
            get
            {
                return m_StructureComponent;
            }
            set
            {
                // Works like Dimension: null clears all alternatives, while a non-null child
                // clears the others, is renamed and becomes the selection.
                ClearChoice(value == null ? "" : "StructureComponent");
                if (value == null)
                    m_StructureComponent = null;
                else
                {
                    // The child is stored by reference, not cloned, so later changes made through
                    // the caller's reference show up here.
                    SetElementName(value, "StructureComponent");
                    m_StructureComponent = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("Attribute", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.AttributeType))]
        public SdmxApi.query.AttributeType Attribute
        {
            get
            {
                return m_Attribute;
            }
            set
            {
                // Null here also clears a chosen string or object alternative and leaves
                // ChoiceSelectedElement empty.
                ClearChoice(value == null ? "" : "Attribute");
                if (value == null)
                    m_Attribute = null;
                else
                {
                    // Renaming changes the element name of the caller's own object, because the
                    // same instance is stored.
                    SetElementName(value, "Attribute");
                    m_Attribute = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("Codelist", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.CodelistType))]
        public SdmxApi.query.CodelistType Codelist
        {
            get
            {
                return m_Codelist;
            }
            set
            {
                // Setting a codelist clears every string flag, so reading KeyFamily, Concept or
                // any other string alternative afterwards throws.
                ClearChoice(value == null ? "" : "Codelist");
                if (value == null)
                    m_Codelist = null;
                else
                {
                    // The rename makes the child use the element name "Codelist" regardless of the
                    // name it was constructed with.
                    SetElementName(value, "Codelist");
                    m_Codelist = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.CategoryType))]
        public SdmxApi.query.CategoryType Category
        {
            get
            {
                return m_Category;
            }
            set
            {
                // Follows the same object-alternative pattern: null empties the whole choice, and
                // a non-null value becomes the only selection.
                ClearChoice(value == null ? "" : "Category");
                if (value == null)
                    m_Category = null;
                else
                {
                    SetElementName(value, "Category");
                    m_Category = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("Concept", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidConcept", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string Concept
        {
            get
            {
                // Throws unless IsValidConcept is true, which only the Concept setter or a change
                // of that flag can bring about.
                if (!m_IsValidConcept)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Concept is not valid. Set ConceptValid = true");
                return m_Concept;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // The value is kept with its whitespace, then the choice is reset so only Concept
                // remains valid.
                ClearChoice("Concept");
                m_IsValidConcept = true;
                m_Concept = value;
            }
        }
        public bool IsValidConcept
        {
            get { return m_IsValidConcept; }
            set
            {
                // Turning the flag on with no prior value selects Concept with an empty string and
                // clears any other chosen alternative.
                if (value != m_IsValidConcept)
                {
                    Concept = "";
                    m_IsValidConcept = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidAgencyID", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string AgencyID
        {
            get
            {
                // Reading AgencyID while another alternative is chosen throws instead of returning
                // an empty string.
                if (!m_IsValidAgencyID)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
                return m_AgencyID;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Assigning an agency clears all other alternatives, including nested Or and And
                // groupings, before this value is stored.
                ClearChoice("AgencyID");
                m_IsValidAgencyID = true;
                m_AgencyID = value;
            }
        }
        public bool IsValidAgencyID
        {
            get { return m_IsValidAgencyID; }
            set
            {
                // Only a real change acts, and each change passes through the AgencyID setter,
                // which clears the other alternatives.
                if (value != m_IsValidAgencyID)
                {
                    AgencyID = "";
                    m_IsValidAgencyID = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidVersion", // Validity
            global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
            null, // casttotype
            global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
            "", // Pattern
            -1, // Minlength
            -1, // MaxLength
            "", // Format
            "", // TotalDigits
            "", // FractionalDigits
            "", //MinInclusive
            -1 // MinExclusive
    )]
        public string Version
        {
            get
            {
                // Version is guarded the same way; check IsValidVersion or ChoiceSelectedElement
                // before reading it.
                if (!m_IsValidVersion)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
                return m_Version;
            }
            set
            {
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Reset happens between whitespace handling and storage, so the stored flag and
                // value are the only valid pair afterwards.
                ClearChoice("Version");
                m_IsValidVersion = true;
                m_Version = value;
            }
        }
        public bool IsValidVersion
        {
            get { return m_IsValidVersion; }
            set
            {
                // Setting the flag to true while it is already true leaves the stored version
                // untouched.
                if (value != m_IsValidVersion)
                {
                    Version = "";
                    m_IsValidVersion = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("Or", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.OrType))]
        public SdmxApi.query.OrType Or
        {
            get
            {
                return m_Or;
            }
            set
            {
                // An Or child fills the whole choice, so setting it clears every identifier and
                // object alternative at this level; null clears everything.
                ClearChoice(value == null ? "" : "Or");
                if (value == null)
                    m_Or = null;
                else
                {
                    // The child is renamed to "Or" and kept by reference.
                    SetElementName(value, "Or");
                    m_Or = value;
                }
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoiceClsOpt("And", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.query.AndType))]
        public SdmxApi.query.AndType And
        {
            get
            {
                return m_And;
            }
            set
            {
                // Same as Or: a non-null And becomes the only selection after being renamed, and
                // null empties the choice.
                ClearChoice(value == null ? "" : "And");
                if (value == null)
                    m_And = null;
                else
                {
                    SetElementName(value, "And");
                    m_And = value;
                }
            }
        }

        /// <summary>
        /// Returns the name the last setter passed to ClearChoice, such as "KeyFamily" or "Or",
        /// which matches the element name in that property's attribute. It is empty after
        /// construction or after an object alternative is set to null.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get { return _validElement; }
        }

        public override string Namespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }
        }
        public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
