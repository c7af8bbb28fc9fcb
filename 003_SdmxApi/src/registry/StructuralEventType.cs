/*
 * Holds one registry structural event as an object bound to XML, with twelve optional child
 * containers of structural metadata such as dataflows, code lists, concepts and key families. Each
 * child lives in a protected field that Init sets to null, so a new event has no children until a
 * property setter assigns one. A setter gives a non-null child the element name of its slot and
 * then stores that same instance; assigning null drops the child. Clone builds a new event under
 * the same element name and fills each slot from the child's own Clone, leaving absent children
 * null.
 */
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
  /// <summary>
  /// The class attribute names the StructuralEventType element and the registry namespace, the same
  /// strings the default constructor, TargetNamespace and Namespace use.
  /// </summary>
  [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(XmlElementGroupType.None,XmlElementType.Element,@"StructuralEventType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",true,false)]
  public class StructuralEventType : XmlCommonBase
  //{{GENERATED_INIT
  {
    //{{GENERATED_MEMBER_VARIABLES
    protected SdmxApi.structure.OrganisationSchemesType m_OrganisationSchemes;
    /// <summary>
    /// A null field means the child element is absent: Init, Clone and the setters all treat null
    /// that way, and the getters return it unchanged.
    /// </summary>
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
    //}}GENERATED_MEMBER_VARIABLES

    //{{GENERATED_PUBLIC_CONSTRUCTORS
    public StructuralEventType()
    {
      // The default constructor names the element after the type, so a standalone event is written
      // as StructuralEventType.
      _elementName = @"StructuralEventType";
      Init();
    }

    /// <summary>
    /// Clone calls this constructor with the current _elementName, so a copy keeps whatever element
    /// name the original carried.
    /// </summary>
    public StructuralEventType(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    //}}GENERATED_PUBLIC_CONSTRUCTORS

    //{{GENERATED_MEMBER_FUNCTIONS
    protected override void Init()
    {
      // Init runs in both constructors after _elementName is set, so every new object starts with
      // all twelve children null whichever constructor built it.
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
    /// Each child in the copy comes from that child's own Clone, cast back to the slot's type, and
    /// the explicit null before each test keeps an absent child absent. Example: an event holding
    /// only Dataflows and Concepts yields a clone with copies of those two and ten null slots.
    /// </summary>
    public override object Clone()
    {
      StructuralEventType clone=new StructuralEventType(_elementName);
      clone.m_OrganisationSchemes = null;
      if (m_OrganisationSchemes != null) clone.m_OrganisationSchemes = (SdmxApi.structure.OrganisationSchemesType)m_OrganisationSchemes.Clone();
      clone.m_Dataflows = null;
      if (m_Dataflows != null) clone.m_Dataflows = (SdmxApi.structure.DataflowsType)m_Dataflows.Clone();
      clone.m_Metadataflows = null;
      if (m_Metadataflows != null) clone.m_Metadataflows = (SdmxApi.structure.MetadataflowsType)m_Metadataflows.Clone();
      clone.m_CategorySchemes = null;
      if (m_CategorySchemes != null) clone.m_CategorySchemes = (SdmxApi.structure.CategorySchemesType)m_CategorySchemes.Clone();
      clone.m_CodeLists = null;
      if (m_CodeLists != null) clone.m_CodeLists = (SdmxApi.structure.CodeListsType)m_CodeLists.Clone();
      clone.m_HierarchicalCodelists = null;
      if (m_HierarchicalCodelists != null) clone.m_HierarchicalCodelists = (SdmxApi.structure.HierarchicalCodelistsType)m_HierarchicalCodelists.Clone();
      clone.m_Concepts = null;
      if (m_Concepts != null) clone.m_Concepts = (SdmxApi.structure.ConceptsType)m_Concepts.Clone();
      clone.m_MetadataStructureDefinitions = null;
      if (m_MetadataStructureDefinitions != null) clone.m_MetadataStructureDefinitions = (SdmxApi.structure.MetadataStructureDefinitionsType)m_MetadataStructureDefinitions.Clone();
      clone.m_KeyFamilies = null;
      if (m_KeyFamilies != null) clone.m_KeyFamilies = (SdmxApi.structure.KeyFamiliesType)m_KeyFamilies.Clone();
      clone.m_StructureSets = null;
      if (m_StructureSets != null) clone.m_StructureSets = (SdmxApi.structure.StructureSetsType)m_StructureSets.Clone();
      clone.m_Processes = null;
      if (m_Processes != null) clone.m_Processes = (SdmxApi.structure.ProcessesType)m_Processes.Clone();
      clone.m_ReportingTaxonomies = null;
      if (m_ReportingTaxonomies != null) clone.m_ReportingTaxonomies = (SdmxApi.structure.ReportingTaxonomiesType)m_ReportingTaxonomies.Clone();
      return clone;
    }

    /// <summary>
    /// Returns the registry namespace; the property attributes below also place every child element
    /// in this namespace, even though the child types come from the structure classes.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }


    /// <summary>
    /// The setter keeps the caller's object, not a copy, so changes made later through either
    /// reference appear in both places.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"OrganisationSchemes","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.OrganisationSchemesType))]
    public SdmxApi.structure.OrganisationSchemesType OrganisationSchemes
    {
      get
      {
        return m_OrganisationSchemes;
      }
      set
      {
        // A null assignment clears the slot without calling SetElementName, which is only called
        // for a real object.
        if (value == null) m_OrganisationSchemes = null;
        else
        {
          // Relabels the incoming object so it is written as OrganisationSchemes, whatever name it
          // was created with.
          SetElementName(value, @"OrganisationSchemes");
          m_OrganisationSchemes = value;
        }
      }
    }

    /// <summary>
    /// Dataflows and every later property repeat the OrganisationSchemes pattern; only the element
    /// name passed to SetElementName and the attribute differ.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"Dataflows","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.DataflowsType))]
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
          SetElementName(value, @"Dataflows");
          m_Dataflows = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"Metadataflows","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.MetadataflowsType))]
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
          SetElementName(value, @"Metadataflows");
          m_Metadataflows = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"CategorySchemes","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.CategorySchemesType))]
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
          SetElementName(value, @"CategorySchemes");
          m_CategorySchemes = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"CodeLists","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.CodeListsType))]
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
          SetElementName(value, @"CodeLists");
          m_CodeLists = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"HierarchicalCodelists","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.HierarchicalCodelistsType))]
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
          SetElementName(value, @"HierarchicalCodelists");
          m_HierarchicalCodelists = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"Concepts","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.ConceptsType))]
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
          SetElementName(value, @"Concepts");
          m_Concepts = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"MetadataStructureDefinitions","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.MetadataStructureDefinitionsType))]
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
          SetElementName(value, @"MetadataStructureDefinitions");
          m_MetadataStructureDefinitions = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"KeyFamilies","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.KeyFamiliesType))]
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
          SetElementName(value, @"KeyFamilies");
          m_KeyFamilies = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"StructureSets","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.StructureSetsType))]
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
          SetElementName(value, @"StructureSets");
          m_StructureSets = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"Processes","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.ProcessesType))]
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
          SetElementName(value, @"Processes");
          m_Processes = value;
        }
      }
    }

    /// <summary>
    /// ReportingTaxonomies is the last of the twelve slots; a new slot needs a field, a reset in
    /// Init, a branch in Clone and a property like this one.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"ReportingTaxonomies","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",XmlElementType.Element,typeof(SdmxApi.structure.ReportingTaxonomiesType))]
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
          SetElementName(value, @"ReportingTaxonomies");
          m_ReportingTaxonomies = value;
        }
      }
    }

    //}}GENERATED_MEMBER_FUNCTIONS
    //}}GENERATED_INIT
    public override string Namespace
    {
      // Namespace and TargetNamespace return the same registry string, and they must be changed
      // together to keep the class reporting one namespace.
      get
      {
        return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }

    /// <summary>
    /// The object is its own XmlObjectBase through XmlCommonBase, so GetBase returns this.
    /// </summary>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
    {
        return this;
    }
  }

}
