/*
 * Holds one submitted-structure entry of an SDMX v2.0 registry message as an object that the
 * LiquidTechnologies runtime maps to and from XML through the attributes on its properties. Three
 * optional attributes (externalDependencies, action, isFinal) each keep a value plus a validity
 * flag, and reading a value whose flag is false throws instead of returning a default. Twelve
 * reference properties form a single choice: every setter goes through ClearChoice, which nulls
 * all twelve fields and records the chosen element name, so at most one reference is held at a
 * time. Init fixes the starting state for both constructors, and Clone builds a fresh instance and
 * then copies the flags and clones whichever reference is set.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
    /// <summary>
    /// The attribute registers the type as an XML element named SubmittedStructureType in the
    /// registry namespace; the base class XmlCommonBase supplies _elementName, SetElementName and
    /// the members overridden below.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "SubmittedStructureType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class SubmittedStructureType : XmlCommonBase
    {

        /// <summary>
        /// Validity flag for externalDependencies; false means the attribute is absent and the
        /// ExternalDependencies getter throws.
        /// </summary>
        protected bool m_IsValidExternalDependencies;
        protected bool m_ExternalDependencies;

        /// <summary>
        /// Holds Append whenever the action attribute is unset, because both Init and the false
        /// transition of IsValidAction reset it to that value.
        /// </summary>
        protected SdmxApi.common.Enumerations.ActionType m_Action;
        protected bool m_IsValidAction;

        /// <summary>
        /// Flag and value for isFinal follow the same pairing as the two attributes above.
        /// </summary>
        protected bool m_IsValidIsFinal;
        protected bool m_IsFinal;

        /// <summary>
        /// Choice members: after any setter below runs, at most one of these twelve fields is
        /// non-null, and _validElement names it.
        /// </summary>
        protected DataflowRefType m_DataflowRef;
        protected MetadataflowRefType m_MetadataflowRef;
        protected CodelistRefType m_CodelistRef;
        protected HierarchicalCodelistRefType m_HierarchicalCodelistRef;
        protected CategorySchemeRefType m_CategorySchemeRef;
        protected ConceptSchemeRefType m_ConceptSchemeRef;
        protected OrganisationSchemeRefType m_OrganisationSchemeRef;
        protected KeyFamilyRefType m_KeyFamilyRef;
        protected MetadataStructureRefType m_MetadataStructureRef;
        protected ProcessRefType m_ProcessRef;
        protected StructureSetRefType m_StructureSetRef;
        protected ReportingTaxonomyRefType m_ReportingTaxonomyRef;
        /// <summary>
        /// Name of the selected choice element, or an empty string when no reference is set;
        /// exposed through ChoiceSelectedElement and copied by Clone.
        /// </summary>
        protected string _validElement;

        /// <summary>
        /// Uses the schema type name as the element name; the second constructor lets a parent give
        /// the element the name it appears under.
        /// </summary>
        public SubmittedStructureType()
        {
            _elementName = "SubmittedStructureType";
            Init();
        }

        public SubmittedStructureType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Run by both constructors, so a new object, including one made by Clone, starts with
        /// every attribute invalid and no choice selected. It also writes 0 to
        /// Registration.iRegistrationIndicator, a value held outside this class, each time an
        /// instance is built.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_ExternalDependencies = false;
            m_IsValidExternalDependencies = false;
            m_Action = SdmxApi.common.Enumerations.ActionType.Append;
            m_IsValidAction = false;
            m_IsFinal = false;
            m_IsValidIsFinal = false;
            m_DataflowRef = null;
            m_MetadataflowRef = null;
            m_CodelistRef = null;
            m_HierarchicalCodelistRef = null;
            m_CategorySchemeRef = null;
            m_ConceptSchemeRef = null;
            m_OrganisationSchemeRef = null;
            m_KeyFamilyRef = null;
            m_MetadataStructureRef = null;
            m_ProcessRef = null;
            m_StructureSetRef = null;
            m_ReportingTaxonomyRef = null;
            _validElement = "";
        }

        /// <summary>
        /// Shared by all twelve choice setters. It nulls every reference field, not just the one
        /// being set, and stores selectedElement; a setter passes an empty string when given null.
        /// Example: after CodelistRef = c, setting DataflowRef = null leaves CodelistRef null too,
        /// and ChoiceSelectedElement returns an empty string.
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_DataflowRef = null;
            m_MetadataflowRef = null;
            m_CodelistRef = null;
            m_HierarchicalCodelistRef = null;
            m_CategorySchemeRef = null;
            m_ConceptSchemeRef = null;
            m_OrganisationSchemeRef = null;
            m_KeyFamilyRef = null;
            m_MetadataStructureRef = null;
            m_ProcessRef = null;
            m_StructureSetRef = null;
            m_ReportingTaxonomyRef = null;
            _validElement = selectedElement;
        }

        /// <summary>
        /// Builds the copy through the elementName constructor so it keeps this element's name and
        /// passes through Init. Bool and enum fields copy by value, and each non-null reference is
        /// replaced by the result of its own Clone, cast back to its type. _validElement is copied
        /// at the end because these direct field writes bypass the setters and ClearChoice, which
        /// would otherwise record it.
        /// </summary>
        public override object Clone()
        {
            SubmittedStructureType RetVal = new SubmittedStructureType(_elementName);
            RetVal.m_ExternalDependencies = m_ExternalDependencies;
            RetVal.m_IsValidExternalDependencies = m_IsValidExternalDependencies;
            RetVal.m_Action = m_Action;
            RetVal.m_IsValidAction = m_IsValidAction;
            RetVal.m_IsFinal = m_IsFinal;
            RetVal.m_IsValidIsFinal = m_IsValidIsFinal;
            // Each pair first nulls the copy's field, then clones only when the source field is
            // set, so a null child stays null in the copy.
            RetVal.m_DataflowRef = null;
            if (m_DataflowRef != null) RetVal.m_DataflowRef = (DataflowRefType)m_DataflowRef.Clone();
            RetVal.m_MetadataflowRef = null;
            if (m_MetadataflowRef != null) RetVal.m_MetadataflowRef = (MetadataflowRefType)m_MetadataflowRef.Clone();
            RetVal.m_CodelistRef = null;
            if (m_CodelistRef != null) RetVal.m_CodelistRef = (CodelistRefType)m_CodelistRef.Clone();
            RetVal.m_HierarchicalCodelistRef = null;
            if (m_HierarchicalCodelistRef != null) RetVal.m_HierarchicalCodelistRef = (HierarchicalCodelistRefType)m_HierarchicalCodelistRef.Clone();
            RetVal.m_CategorySchemeRef = null;
            if (m_CategorySchemeRef != null) RetVal.m_CategorySchemeRef = (CategorySchemeRefType)m_CategorySchemeRef.Clone();
            RetVal.m_ConceptSchemeRef = null;
            if (m_ConceptSchemeRef != null) RetVal.m_ConceptSchemeRef = (ConceptSchemeRefType)m_ConceptSchemeRef.Clone();
            RetVal.m_OrganisationSchemeRef = null;
            if (m_OrganisationSchemeRef != null) RetVal.m_OrganisationSchemeRef = (OrganisationSchemeRefType)m_OrganisationSchemeRef.Clone();
            RetVal.m_KeyFamilyRef = null;
            if (m_KeyFamilyRef != null) RetVal.m_KeyFamilyRef = (KeyFamilyRefType)m_KeyFamilyRef.Clone();
            RetVal.m_MetadataStructureRef = null;
            if (m_MetadataStructureRef != null) RetVal.m_MetadataStructureRef = (MetadataStructureRefType)m_MetadataStructureRef.Clone();
            RetVal.m_ProcessRef = null;
            if (m_ProcessRef != null) RetVal.m_ProcessRef = (ProcessRefType)m_ProcessRef.Clone();
            RetVal.m_StructureSetRef = null;
            if (m_StructureSetRef != null) RetVal.m_StructureSetRef = (StructureSetRefType)m_StructureSetRef.Clone();
            RetVal.m_ReportingTaxonomyRef = null;
            if (m_ReportingTaxonomyRef != null) RetVal.m_ReportingTaxonomyRef = (ReportingTaxonomyRefType)m_ReportingTaxonomyRef.Clone();
            RetVal._validElement = _validElement;
            return RetVal;
        }

        /// <summary>
        /// Same namespace string as in the class attribute and the Namespace property.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// The third attribute argument names IsValidExternalDependencies, the flag property that
        /// the runtime pairs with this value.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("externalDependencies", "", "IsValidExternalDependencies", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "",
           -1)]
        public bool ExternalDependencies
        {
            get
            {
                // Reading before any assignment throws LtInvalidStateException rather than
                // returning false, so callers check IsValidExternalDependencies first.
                if ((!m_IsValidExternalDependencies)) throw (new LtInvalidStateException("The Property externalDependencies is not valid. Set externalDependenciesValid = true"));
                return m_ExternalDependencies;
            }

            set
            {
                // Any assignment, including false, marks the attribute as present.
                m_IsValidExternalDependencies = true;
                m_ExternalDependencies = value;
            }
        }

        // The IsValid property generated for the field: "ExternalDependencies".
        public bool IsValidExternalDependencies
        {
            get
            {
                return m_IsValidExternalDependencies;
            }

            set
            {
                // Only a change of flag does anything. The call through the ExternalDependencies
                // setter resets the value to false but also sets the flag true, so the flag is
                // written again afterwards. Setting true on an unset attribute yields a present
                // attribute with value false; setting false discards the stored value.
                if ((value != m_IsValidExternalDependencies))
                {
                    ExternalDependencies = false;
                    m_IsValidExternalDependencies = value;
                }
            }
        }

        /// <summary>
        /// Conversion between the enum and its XML text is delegated to ActionTypeFromString and
        /// ActionTypeToString on SdmxApi.common.Enumerations, as named in the attribute.
        /// </summary>
        [AttributeInfoEnumAttribute("action", "", "IsValidAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
        public SdmxApi.common.Enumerations.ActionType Action
        {
            get
            {
                // Throws until Action is assigned or IsValidAction is set true, even though the
                // field already holds Append.
                if ((!m_IsValidAction)) throw (new LtInvalidStateException("The Property action is not valid. Set actionValid = true"));
                return m_Action;
            }

            set
            {
                m_Action = value;
                m_IsValidAction = true;
            }
        }

        // The IsValid property generated for the field: "Action".
        public bool IsValidAction
        {
            get
            {
                return m_IsValidAction;
            }

            set
            {
                // Same pattern as IsValidExternalDependencies: on a change the value goes back to
                // Append through the setter, then the flag takes the requested value. Example:
                // with Action set to another member, IsValidAction = false makes it Append and
                // invalid, and a later IsValidAction = true exposes Append.
                if ((value != m_IsValidAction))
                {
                    Action = SdmxApi.common.Enumerations.ActionType.Append;
                    m_IsValidAction = value;
                }
            }
        }

        [AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "",
           -1)]
        public bool IsFinal
        {
            get
            {
                // Throws until IsFinal is assigned or IsValidIsFinal is set true.
                if ((!m_IsValidIsFinal)) throw (new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true"));
                return m_IsFinal;
            }

            set
            {
                m_IsValidIsFinal = true;
                m_IsFinal = value;
            }
        }

        // The IsValid property generated for the field: "IsFinal".
        public bool IsValidIsFinal
        {
            get
            {
                return m_IsValidIsFinal;
            }

            set
            {
                // On a change, IsFinal is reset to false through its setter and the flag then
                // takes the requested value, so turning the flag on for an unset attribute reads
                // back false.
                if ((value != m_IsValidIsFinal))
                {
                    IsFinal = false;
                    m_IsValidIsFinal = value;
                }
            }
        }

        /// <summary>
        /// Maps to the optional DataflowRef element of the choice; the other eleven reference
        /// properties below follow the same setter pattern.
        /// </summary>
        [ElementInfoChoiceClsOptAttribute("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(DataflowRefType))]
        public DataflowRefType DataflowRef
        {
            get
            {
                return m_DataflowRef;
            }

            set
            {
                // ClearChoice runs before the assignment, so selecting this reference drops any
                // other reference set earlier; passing null clears every reference, not only this
                // one.
                ClearChoice((value == null ? "" : "DataflowRef"));
                if ((value == null))
                    m_DataflowRef = null;
                else
                {
                    // The child is passed to SetElementName with this choice's element name before
                    // it is stored, so its name follows the property it was assigned through.
                    SetElementName(value, "DataflowRef");
                    m_DataflowRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(MetadataflowRefType))]
        public MetadataflowRefType MetadataflowRef
        {
            get
            {
                return m_MetadataflowRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "MetadataflowRef"));
                if ((value == null))
                    m_MetadataflowRef = null;
                else
                {
                    SetElementName(value, "MetadataflowRef");
                    m_MetadataflowRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("CodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(CodelistRefType))]
        public CodelistRefType CodelistRef
        {
            get
            {
                return m_CodelistRef;
            }

            set
            {
                // As with DataflowRef, a non-null value here replaces whichever reference was
                // selected and makes ChoiceSelectedElement return CodelistRef.
                ClearChoice((value == null ? "" : "CodelistRef"));
                if ((value == null))
                    m_CodelistRef = null;
                else
                {
                    SetElementName(value, "CodelistRef");
                    m_CodelistRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("HierarchicalCodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(HierarchicalCodelistRefType))]
        public HierarchicalCodelistRefType HierarchicalCodelistRef
        {
            get
            {
                return m_HierarchicalCodelistRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "HierarchicalCodelistRef"));
                if ((value == null))
                    m_HierarchicalCodelistRef = null;
                else
                {
                    SetElementName(value, "HierarchicalCodelistRef");
                    m_HierarchicalCodelistRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("CategorySchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(CategorySchemeRefType))]
        public CategorySchemeRefType CategorySchemeRef
        {
            get
            {
                return m_CategorySchemeRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "CategorySchemeRef"));
                if ((value == null))
                    m_CategorySchemeRef = null;
                else
                {
                    SetElementName(value, "CategorySchemeRef");
                    m_CategorySchemeRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("ConceptSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ConceptSchemeRefType))]
        public ConceptSchemeRefType ConceptSchemeRef
        {
            get
            {
                return m_ConceptSchemeRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "ConceptSchemeRef"));
                if ((value == null))
                    m_ConceptSchemeRef = null;
                else
                {
                    SetElementName(value, "ConceptSchemeRef");
                    m_ConceptSchemeRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("OrganisationSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(OrganisationSchemeRefType))]
        public OrganisationSchemeRefType OrganisationSchemeRef
        {
            get
            {
                return m_OrganisationSchemeRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "OrganisationSchemeRef"));
                if ((value == null))
                    m_OrganisationSchemeRef = null;
                else
                {
                    SetElementName(value, "OrganisationSchemeRef");
                    m_OrganisationSchemeRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(KeyFamilyRefType))]
        public KeyFamilyRefType KeyFamilyRef
        {
            get
            {
                return m_KeyFamilyRef;
            }

            set
            {
                // Setting KeyFamilyRef to a non-null value records KeyFamilyRef in _validElement
                // and nulls the other eleven fields in one step.
                ClearChoice((value == null ? "" : "KeyFamilyRef"));
                if ((value == null))
                    m_KeyFamilyRef = null;
                else
                {
                    SetElementName(value, "KeyFamilyRef");
                    m_KeyFamilyRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("MetadataStructureRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(MetadataStructureRefType))]
        public MetadataStructureRefType MetadataStructureRef
        {
            get
            {
                return m_MetadataStructureRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "MetadataStructureRef"));
                if ((value == null))
                    m_MetadataStructureRef = null;
                else
                {
                    SetElementName(value, "MetadataStructureRef");
                    m_MetadataStructureRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("ProcessRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ProcessRefType))]
        public ProcessRefType ProcessRef
        {
            get
            {
                return m_ProcessRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "ProcessRef"));
                if ((value == null))
                    m_ProcessRef = null;
                else
                {
                    SetElementName(value, "ProcessRef");
                    m_ProcessRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("StructureSetRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(StructureSetRefType))]
        public StructureSetRefType StructureSetRef
        {
            get
            {
                return m_StructureSetRef;
            }

            set
            {
                ClearChoice((value == null ? "" : "StructureSetRef"));
                if ((value == null))
                    m_StructureSetRef = null;
                else
                {
                    SetElementName(value, "StructureSetRef");
                    m_StructureSetRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOptAttribute("ReportingTaxonomyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ReportingTaxonomyRefType))]
        public ReportingTaxonomyRefType ReportingTaxonomyRef
        {
            get
            {
                return m_ReportingTaxonomyRef;
            }

            set
            {
                // As with the other choice setters, a null here also clears whatever reference was
                // selected before and resets the recorded element name to an empty string.
                ClearChoice((value == null ? "" : "ReportingTaxonomyRef"));
                if ((value == null))
                    m_ReportingTaxonomyRef = null;
                else
                {
                    SetElementName(value, "ReportingTaxonomyRef");
                    m_ReportingTaxonomyRef = value;
                }
            }
        }

        // This enables you to obtain the name of the Choice element that was selected when the content of this Choice was populated
        public string ChoiceSelectedElement
        {
            get
            {
                // Returns the string recorded by the last ClearChoice call, for example ProcessRef
                // after ProcessRef was set to a non-null value, or an empty string after Init or
                // after any choice setter received null.
                return _validElement;
            }
        }
        /// <summary>
        /// Returns the same namespace string as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// Returns the object itself, since this type derives from XmlObjectBase and is its own
        /// base object.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
