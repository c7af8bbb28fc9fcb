/*
 * Holds an in-memory tree for one registry-level structure element made of twelve optional child
 * collections, each a type from the structure namespace. Each child sits in a protected field that
 * Init sets to null. Its property setter either clears the field or passes the value with a fixed
 * element name to SetElementName and then stores it. Clone walks the same twelve fields and clones
 * each non-null child through that child's own Clone. Namespace, TargetNamespace and GetBase hand
 * the registry namespace and the object itself to the base class.
 */
namespace SdmxApi.registry
{
    using LiquidTechnologies.Runtime.Net20;

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "StructureType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class StructureType : XmlCommonBase
    {
        /// <summary>
        /// Backing field for OrganisationSchemes; here and in the eleven child fields below, null
        /// means the child is absent, and Init puts every one of them back to null.
        /// </summary>
        protected SdmxApi.structure.OrganisationSchemesType m_OrganisationSchemes;

        protected SdmxApi.structure.DataflowsType m_Dataflows;

        protected SdmxApi.structure.MetadataflowsType m_Metadataflows;

        protected SdmxApi.structure.CategorySchemesType m_CategorySchemes;

        protected SdmxApi.structure.CodeListsType m_CodeLists;

        protected SdmxApi.structure.HierarchicalCodelistsType m_HierarchicalCodelists;

        protected SdmxApi.structure.ConceptsType m_Concepts;

        protected SdmxApi.structure.MetadataStructureDefinitionsType m_MetadataStructureDefinitions;

        protected SdmxApi.structure.KeyFamiliesType m_KeyFamilies;

        protected SdmxApi.structure.StructureSetsType m_StructureSets;

        protected SdmxApi.structure.ProcessesType m_Processes;

        protected SdmxApi.structure.ReportingTaxonomiesType m_ReportingTaxonomies;

        /// <summary>
        /// Names the element after the type itself; use the other overload when this type is stored
        /// under a different element name.
        /// </summary>
        public StructureType()
            : base()
        {
            _elementName = "StructureType";
            Init();
        }

        /// <summary>
        /// Takes the element name from the caller, which is how Clone keeps the source's name on
        /// the copy; the children still start out null through Init.
        /// </summary>
        public StructureType(string elementName)
            : base()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets all twelve child fields, so a new object holds no children until a property is
        /// set; any field added to the class needs its own line here and in Clone.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_OrganisationSchemes = null;
            m_Dataflows = null;
            m_Metadataflows = null;
            m_CategorySchemes = null;
            m_CodeLists = null;
            m_HierarchicalCodelists = null;
            m_Concepts = null;
            m_MetadataStructureDefinitions = null;
            m_KeyFamilies = null;
            m_StructureSets = null;
            m_Processes = null;
            m_ReportingTaxonomies = null;
        }

        /// <summary>
        /// Builds a deep copy: the new object gets the same element name and, for each child,
        /// either null or that child's own Clone cast back to the field type. Example: with only
        /// CodeLists and Concepts set, the copy holds clones of those two and ten null fields, and
        /// changing the copy's CodeLists leaves the source's CodeLists unchanged.
        /// </summary>
        public override object Clone()
        {
            StructureType copy = new StructureType(_elementName);

            // Fields are assigned directly rather than through the property setters, so
            // SetElementName is not called again here; each child's Clone runs only when the
            // source field is non-null.
            copy.m_OrganisationSchemes = null;
            if (m_OrganisationSchemes != null) copy.m_OrganisationSchemes = (SdmxApi.structure.OrganisationSchemesType)m_OrganisationSchemes.Clone();

            copy.m_Dataflows = null;
            if (m_Dataflows != null) copy.m_Dataflows = (SdmxApi.structure.DataflowsType)m_Dataflows.Clone();

            copy.m_Metadataflows = null;
            if (m_Metadataflows != null) copy.m_Metadataflows = (SdmxApi.structure.MetadataflowsType)m_Metadataflows.Clone();

            copy.m_CategorySchemes = null;
            if (m_CategorySchemes != null) copy.m_CategorySchemes = (SdmxApi.structure.CategorySchemesType)m_CategorySchemes.Clone();

            copy.m_CodeLists = null;
            if (m_CodeLists != null) copy.m_CodeLists = (SdmxApi.structure.CodeListsType)m_CodeLists.Clone();

            copy.m_HierarchicalCodelists = null;
            if (m_HierarchicalCodelists != null) copy.m_HierarchicalCodelists = (SdmxApi.structure.HierarchicalCodelistsType)m_HierarchicalCodelists.Clone();

            copy.m_Concepts = null;
            if (m_Concepts != null) copy.m_Concepts = (SdmxApi.structure.ConceptsType)m_Concepts.Clone();

            copy.m_MetadataStructureDefinitions = null;
            if (m_MetadataStructureDefinitions != null) copy.m_MetadataStructureDefinitions = (SdmxApi.structure.MetadataStructureDefinitionsType)m_MetadataStructureDefinitions.Clone();

            copy.m_KeyFamilies = null;
            if (m_KeyFamilies != null) copy.m_KeyFamilies = (SdmxApi.structure.KeyFamiliesType)m_KeyFamilies.Clone();

            copy.m_StructureSets = null;
            if (m_StructureSets != null) copy.m_StructureSets = (SdmxApi.structure.StructureSetsType)m_StructureSets.Clone();

            copy.m_Processes = null;
            if (m_Processes != null) copy.m_Processes = (SdmxApi.structure.ProcessesType)m_Processes.Clone();

            copy.m_ReportingTaxonomies = null;
            if (m_ReportingTaxonomies != null) copy.m_ReportingTaxonomies = (SdmxApi.structure.ReportingTaxonomiesType)m_ReportingTaxonomies.Clone();

            // Returned as object to match the Clone signature; callers cast it back to
            // StructureType.
            return copy;
        }

        /// <summary>
        /// Returns the same registry namespace string as the public Namespace property near the end
        /// of the class.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// The attribute ties this property to the OrganisationSchemes element in the registry
        /// namespace and to its child type; the other eleven properties follow the same pattern,
        /// each with its own element name and type.
        /// </summary>
        [ElementInfoSeqClsOpt("OrganisationSchemes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.OrganisationSchemesType))]
        public SdmxApi.structure.OrganisationSchemesType OrganisationSchemes
        {
            get
            {
                return m_OrganisationSchemes;
            }

            // The caller's object itself is stored, not a copy, so later changes made through the
            // caller's reference show up in this tree.
            set
            {
                // Assigning null removes the child, and SetElementName is skipped because there is
                // no object to pass.
                if (value == null) m_OrganisationSchemes = null;
                else
                {
                    // SetElementName gets the value before the field is assigned, so the stored
                    // child has already been through that call.
                    SetElementName(value, "OrganisationSchemes");
                    m_OrganisationSchemes = value;
                }
            }
        }

        /// <summary>
        /// Same setter shape as OrganisationSchemes: null clears the field; otherwise the value
        /// goes to SetElementName with "Dataflows" and is then stored.
        /// </summary>
        [ElementInfoSeqClsOpt("Dataflows", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.DataflowsType))]
        public SdmxApi.structure.DataflowsType Dataflows
        {
            get
            {
                return m_Dataflows;
            }

            set
            {
                if (value == null) m_Dataflows = null;
                else
                {
                    SetElementName(value, "Dataflows");
                    m_Dataflows = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("Metadataflows", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.MetadataflowsType))]
        public SdmxApi.structure.MetadataflowsType Metadataflows
        {
            get
            {
                return m_Metadataflows;
            }

            set
            {
                if (value == null) m_Metadataflows = null;
                else
                {
                    SetElementName(value, "Metadataflows");
                    m_Metadataflows = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("CategorySchemes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.CategorySchemesType))]
        public SdmxApi.structure.CategorySchemesType CategorySchemes
        {
            get
            {
                return m_CategorySchemes;
            }

            set
            {
                if (value == null) m_CategorySchemes = null;
                else
                {
                    SetElementName(value, "CategorySchemes");
                    m_CategorySchemes = value;
                }
            }
        }

        /// <summary>
        /// CodeLists follows the same null-clears, otherwise name-then-store rule, using the
        /// element name "CodeLists".
        /// </summary>
        [ElementInfoSeqClsOpt("CodeLists", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.CodeListsType))]
        public SdmxApi.structure.CodeListsType CodeLists
        {
            get
            {
                return m_CodeLists;
            }

            set
            {
                if (value == null) m_CodeLists = null;
                else
                {
                    SetElementName(value, "CodeLists");
                    m_CodeLists = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("HierarchicalCodelists", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.HierarchicalCodelistsType))]
        public SdmxApi.structure.HierarchicalCodelistsType HierarchicalCodelists
        {
            get
            {
                return m_HierarchicalCodelists;
            }

            set
            {
                if (value == null) m_HierarchicalCodelists = null;
                else
                {
                    SetElementName(value, "HierarchicalCodelists");
                    m_HierarchicalCodelists = value;
                }
            }
        }

        /// <summary>
        /// Concepts uses the element name "Concepts" in SetElementName; assigning null simply drops
        /// the stored child.
        /// </summary>
        [ElementInfoSeqClsOpt("Concepts", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.ConceptsType))]
        public SdmxApi.structure.ConceptsType Concepts
        {
            get
            {
                return m_Concepts;
            }

            set
            {
                if (value == null) m_Concepts = null;
                else
                {
                    SetElementName(value, "Concepts");
                    m_Concepts = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("MetadataStructureDefinitions", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.MetadataStructureDefinitionsType))]
        public SdmxApi.structure.MetadataStructureDefinitionsType MetadataStructureDefinitions
        {
            get
            {
                return m_MetadataStructureDefinitions;
            }

            set
            {
                if (value == null) m_MetadataStructureDefinitions = null;
                else
                {
                    SetElementName(value, "MetadataStructureDefinitions");
                    m_MetadataStructureDefinitions = value;
                }
            }
        }

        /// <summary>
        /// KeyFamilies stores the caller's object after SetElementName with "KeyFamilies"; null
        /// clears the field.
        /// </summary>
        [ElementInfoSeqClsOpt("KeyFamilies", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.KeyFamiliesType))]
        public SdmxApi.structure.KeyFamiliesType KeyFamilies
        {
            get
            {
                return m_KeyFamilies;
            }

            set
            {
                if (value == null) m_KeyFamilies = null;
                else
                {
                    SetElementName(value, "KeyFamilies");
                    m_KeyFamilies = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("StructureSets", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.StructureSetsType))]
        public SdmxApi.structure.StructureSetsType StructureSets
        {
            get
            {
                return m_StructureSets;
            }

            set
            {
                if (value == null) m_StructureSets = null;
                else
                {
                    SetElementName(value, "StructureSets");
                    m_StructureSets = value;
                }
            }
        }

        [ElementInfoSeqClsOpt("Processes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.ProcessesType))]
        public SdmxApi.structure.ProcessesType Processes
        {
            get
            {
                return m_Processes;
            }

            set
            {
                if (value == null) m_Processes = null;
                else
                {
                    SetElementName(value, "Processes");
                    m_Processes = value;
                }
            }
        }

        /// <summary>
        /// ReportingTaxonomies is the last child, and Clone handles it last; its setter uses the
        /// element name "ReportingTaxonomies".
        /// </summary>
        [ElementInfoSeqClsOpt("ReportingTaxonomies", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.structure.ReportingTaxonomiesType))]
        public SdmxApi.structure.ReportingTaxonomiesType ReportingTaxonomies
        {
            get
            {
                return m_ReportingTaxonomies;
            }

            set
            {
                if (value == null) m_ReportingTaxonomies = null;
                else
                {
                    SetElementName(value, "ReportingTaxonomies");
                    m_ReportingTaxonomies = value;
                }
            }
        }

        /// <summary>
        /// Public counterpart of TargetNamespace, returning the same string written as a verbatim
        /// literal.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// Returns this instance; no separate base object is kept.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
