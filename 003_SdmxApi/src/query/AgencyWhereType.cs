using System.Xml.Schema;
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.query
{
  /// <summary>
  /// &lt;xs:element name="AgencyWhereType"&gt;<br />
  ///      Specific conditions that the object to be returned must fulfil. The types given in the where conditions can be provided by multiple agencies, if the ID’s are provided in the AgenceID element.<br />
  /// &lt;xs:complexType&gt;<br />
  /// &lt;xs:annotation&gt;<br />
  ///  Could either contain some queryables for KeyFamily quering, or some queryables for the structures, or simply the object identification if simple query. If none of these choices are selected, the matching criteria will be applied to all objects.<br />
  /// &lt;/xs:annotation&gt;<br />
  /// &lt;xs:choice minOccurs="0"&gt;<br />
  /// &lt;xs:element name="KeyFamily" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        KeyFamily objects will be returned for the specified ID’s<br />
  ///         &lt;xs:simpleType&gt;<br />
  ///     &lt;xs:restriction base="xs:string"/&gt;<br />
  ///         &lt;/xs:simpleType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;xs:element name="MetadataStructure" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        MetadataStructure objects will be returned for the specified ID’s<br />
  ///         &lt;xs:simpleType&gt;<br />
  ///     &lt;xs:restriction base="xs:string"/&gt;<br />
  ///         &lt;/xs:simpleType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;xs:element name="StructureSet" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        StructureSet objects will be returned for the specified ID’s<br />
  ///         &lt;xs:simpleType&gt;<br />
  ///     &lt;xs:restriction base="xs:string"/&gt;<br />
  ///         &lt;/xs:simpleType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;xs:element name="Codelist" type="CodelistType" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        Codelist objects will be returned for the specified ID’s<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;xs:element name="Category" type="CategoryType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
  /// &lt;xs:element name="Concept" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        Concept objects will be returned for the specified ID’s<br />
  ///         &lt;xs:simpleType&gt;<br />
  ///     &lt;xs:restriction base="xs:string"/&gt;<br />
  ///         &lt;/xs:simpleType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;xs:element name="AgencyID" minOccurs="0" maxOccurs="unbounded"&gt;<br />
  ///        All objects that matched the choice for the specified agency ID’s will be returned. This can be used alone for Registry query for Agencies<br />
  ///         &lt;xs:simpleType&gt;<br />
  ///     &lt;xs:restriction base="xs:string"/&gt;<br />
  ///         &lt;/xs:simpleType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// &lt;/xs:choice&gt;<br />
  /// &lt;xs:element name="Or" type="OrType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
  /// &lt;xs:element name="And" type="AndType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
  /// &lt;/xs:complexType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Element, "AgencyWhereType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
  public class AgencyWhereType : XmlCommonBase
  {
    protected XmlSimpleTypeCollection<string> m_KeyFamilys;
    protected XmlSimpleTypeCollection<string> m_MetadataStructures;
    protected XmlSimpleTypeCollection<string> m_StructureSets;
    protected XmlObjectCollection<CodelistType> m_Codelists;
    protected XmlObjectCollection<CategoryType> m_Categorys;
    protected XmlSimpleTypeCollection<string> m_Concepts;
    protected XmlSimpleTypeCollection<string> m_AgencyIDs;
    protected XmlObjectCollection<OrType> m_Ors;
    protected XmlObjectCollection<AndType> m_Ands;
    protected string _validElement;

    /// <summary>
    /// Constructor
    /// </summary>
    public AgencyWhereType()
      : base()
    {
      // Fallback element name used when this object is written as XML on its own; a parent
      // supplies its own name through the other constructor.
      _elementName = "AgencyWhereType";
      Init();
    }

    /// <summary>
    /// Create an instance specifying the name to use for this instance
    /// of this child object when it is serialized as part of its parent
    /// </summary>
    /// <param name='elementName'>The name to use when creating this object as XML</param>
    public AgencyWhereType(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Initialises the object
    /// </summary>
    protected override void Init()
    {
      // Every constructor ends up here, so this method sets each field before any property of the
      // instance is reached.
      Registration.iRegistrationIndicator = 0x00000000;

      /// Element m_KeyFamilys
      m_KeyFamilys = new XmlSimpleTypeCollection<string>("KeyFamily", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      // The change handler keeps the choice exclusive. Adding to this collection empties every
      // other collection that takes part in the choice.
      m_KeyFamilys.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(KeyFamilys_OnChange);

      /// Element m_MetadataStructures
      m_MetadataStructures = new XmlSimpleTypeCollection<string>("MetadataStructure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      m_MetadataStructures.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(MetadataStructures_OnChange);

      /// Element m_StructureSets
      m_StructureSets = new XmlSimpleTypeCollection<string>("StructureSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      m_StructureSets.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(StructureSets_OnChange);

      /// Element m_Codelists
      m_Codelists = new XmlObjectCollection<CodelistType>("Codelist", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", 0, -1, false);
      m_Codelists.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Codelists_OnChange);

      /// Element m_Categorys
      m_Categorys = new XmlObjectCollection<CategoryType>("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", 0, -1, false);
      m_Categorys.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Categorys_OnChange);

      /// Element m_Concepts
      m_Concepts = new XmlSimpleTypeCollection<string>("Concept", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      m_Concepts.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Concepts_OnChange);

      /// Element m_AgencyIDs
      m_AgencyIDs = new XmlSimpleTypeCollection<string>("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      m_AgencyIDs.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(AgencyIDs_OnChange);

      /// Element m_Ors
      m_Ors = new XmlObjectCollection<OrType>("Or", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", 0, -1, false);
      m_Ors.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Ors_OnChange);

      /// Element m_Ands
      m_Ands = new XmlObjectCollection<AndType>("And", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", 0, -1, false);
      m_Ands.OnCollectionChange += new XmlCollectionBase.OnCollectionChangeEvent(Ands_OnChange);

      // An empty string means no member of the choice is selected. ChoiceSelectedElement returns
      // this value unchanged.
      _validElement = "";
    }


    /// <summary>
    /// Clears every choice element except the selected one and records the selection
    /// </summary>
    protected void ClearChoice(string selectedElement)
    {
      // The null checks let this method run even if it is reached before Init has created every
      // collection.
      if (m_KeyFamilys != null)
      {
        // Entries are compared with the property names (plural, such as "KeyFamilys"), not the XML
        // element names. Callers must pass exactly these strings, or an empty string to clear
        // everything.
        if ("KeyFamilys" != selectedElement) m_KeyFamilys.Clear();
      }
      if (m_MetadataStructures != null)
      {
        if ("MetadataStructures" != selectedElement) m_MetadataStructures.Clear();
      }
      if (m_StructureSets != null)
      {
        if ("StructureSets" != selectedElement) m_StructureSets.Clear();
      }
      if (m_Codelists != null)
      {
        if ("Codelists" != selectedElement) m_Codelists.Clear();
      }
      if (m_Categorys != null)
      {
        if ("Categorys" != selectedElement) m_Categorys.Clear();
      }
      if (m_Concepts != null)
      {
        if ("Concepts" != selectedElement) m_Concepts.Clear();
      }
      if (m_AgencyIDs != null)
      {
        if ("AgencyIDs" != selectedElement) m_AgencyIDs.Clear();
      }
      if (m_Ors != null)
      {
        if ("Ors" != selectedElement) m_Ors.Clear();
      }
      if (m_Ands != null)
      {
        if ("Ands" != selectedElement) m_Ands.Clear();
      }
      // The selection is recorded only after the other collections are cleared. While they are
      // being cleared, _validElement still holds the old value, so their own change handlers still
      // run.
      _validElement = selectedElement;
    }


    /// <summary>
    /// Returns a deep clone of this instance
    /// </summary>
    /// <returns>Returns a deep clone of this instance</returns>
    public override object Clone()
    {
      // The copy is created with the same element name, so it serializes under the same tag as the
      // source.
      AgencyWhereType newInst = new AgencyWhereType(_elementName);
      // Strings are immutable and are added as they are, while element objects below are cloned
      // one by one. Either way the copy shares no mutable state with the source.
      foreach (string v in m_KeyFamilys)
        newInst.m_KeyFamilys.Add(v);
      foreach (string v in m_MetadataStructures)
        newInst.m_MetadataStructures.Add(v);
      foreach (string v in m_StructureSets)
        newInst.m_StructureSets.Add(v);
      foreach (CodelistType v in m_Codelists)
        newInst.m_Codelists.Add((CodelistType)v.Clone());
      foreach (CategoryType v in m_Categorys)
        newInst.m_Categorys.Add((CategoryType)v.Clone());
      foreach (string v in m_Concepts)
        newInst.m_Concepts.Add(v);
      foreach (string v in m_AgencyIDs)
        newInst.m_AgencyIDs.Add(v);
      foreach (OrType v in m_Ors)
        newInst.m_Ors.Add((OrType)v.Clone());
      foreach (AndType v in m_Ands)
        newInst.m_Ands.Add((AndType)v.Clone());
      // The selection is copied after all the adds. The adds fire the copy's change handlers, and
      // this final assignment makes the copy report the same selection as the source, including an
      // empty one.
      newInst._validElement = _validElement;
      return newInst;
    }


    /// <summary>
    /// Return the XML namespace associated with this xml object
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
      }
    }


    /// <summary>
    /// &lt;xs:element name="KeyFamily" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        KeyFamily objects will be returned for the specified ID’s<br />
    ///         &lt;xs:simpleType&gt;<br />
    ///     &lt;xs:restriction base="xs:string"/&gt;<br />
    ///         &lt;/xs:simpleType&gt;<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoicePrimCol("KeyFamily", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query")]
    public XmlSimpleTypeCollection<string> KeyFamilys
    {
      get
      {
        return m_KeyFamilys;
      }
    }
    /// <summary>
    /// The handler does nothing while this collection is already the selected one, so repeated adds
    /// cost no extra clearing.
    /// </summary>
    private void KeyFamilys_OnChange(Object o, EventArgs args)
    {
      if ("KeyFamilys" != _validElement)
      {
        // If the change left this collection empty, the selection is reset to none. Otherwise this
        // collection becomes the selection and every other member is cleared. For example, with
        // two AgencyID entries present, adding one KeyFamily empties AgencyIDs and sets the
        // selection to "KeyFamilys".
        ClearChoice(m_KeyFamilys.Count == 0 ? "" : "KeyFamilys");
      }
    }


    /// <summary>
    /// &lt;xs:element name="MetadataStructure" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        MetadataStructure objects will be returned for the specified ID’s<br />
    ///         &lt;xs:simpleType&gt;<br />
    ///     &lt;xs:restriction base="xs:string"/&gt;<br />
    ///         &lt;/xs:simpleType&gt;<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoicePrimCol("MetadataStructure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query")]
    public XmlSimpleTypeCollection<string> MetadataStructures
    {
      get
      {
        return m_MetadataStructures;
      }
    }
    private void MetadataStructures_OnChange(Object o, EventArgs args)
    {
      if ("MetadataStructures" != _validElement)
      {
        ClearChoice(m_MetadataStructures.Count == 0 ? "" : "MetadataStructures");
      }
    }


    /// <summary>
    /// &lt;xs:element name="StructureSet" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        StructureSet objects will be returned for the specified ID’s<br />
    ///         &lt;xs:simpleType&gt;<br />
    ///     &lt;xs:restriction base="xs:string"/&gt;<br />
    ///         &lt;/xs:simpleType&gt;<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoicePrimCol("StructureSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query")]
    public XmlSimpleTypeCollection<string> StructureSets
    {
      get
      {
        return m_StructureSets;
      }
    }
    private void StructureSets_OnChange(Object o, EventArgs args)
    {
      if ("StructureSets" != _validElement)
      {
        ClearChoice(m_StructureSets.Count == 0 ? "" : "StructureSets");
      }
    }


    /// <summary>
    /// &lt;xs:element name="Codelist" type="CodelistType" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        Codelist objects will be returned for the specified ID’s<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoiceClsCol("Codelist", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<CodelistType> Codelists
    {
      get
      {
        return m_Codelists;
      }
    }
    private void Codelists_OnChange(Object o, EventArgs args)
    {
      if ("Codelists" != _validElement)
      {
        // Codelist entries are objects, not strings, but they follow the same exclusive-choice
        // rule as the string collections.
        ClearChoice(m_Codelists.Count == 0 ? "" : "Codelists");
      }
    }


    /// <summary>
    /// &lt;xs:element name="Category" type="CategoryType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
    /// </summary>
    [ElementInfoChoiceClsCol("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<CategoryType> Categorys
    {
      get
      {
        return m_Categorys;
      }
    }
    private void Categorys_OnChange(Object o, EventArgs args)
    {
      if ("Categorys" != _validElement)
      {
        ClearChoice(m_Categorys.Count == 0 ? "" : "Categorys");
      }
    }


    /// <summary>
    /// &lt;xs:element name="Concept" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        Concept objects will be returned for the specified ID’s<br />
    ///         &lt;xs:simpleType&gt;<br />
    ///     &lt;xs:restriction base="xs:string"/&gt;<br />
    ///         &lt;/xs:simpleType&gt;<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoicePrimCol("Concept", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query")]
    public XmlSimpleTypeCollection<string> Concepts
    {
      get
      {
        return m_Concepts;
      }
    }
    private void Concepts_OnChange(Object o, EventArgs args)
    {
      if ("Concepts" != _validElement)
      {
        ClearChoice(m_Concepts.Count == 0 ? "" : "Concepts");
      }
    }


    /// <summary>
    /// &lt;xs:element name="AgencyID" minOccurs="0" maxOccurs="unbounded"&gt;<br />
    ///        All objects that matched the choice for the specified agency ID’s will be returned. This can be used alone for Registry query for Agencies<br />
    ///         &lt;xs:simpleType&gt;<br />
    ///     &lt;xs:restriction base="xs:string"/&gt;<br />
    ///         &lt;/xs:simpleType&gt;<br />
    /// &lt;/xs:element&gt;<br />
    /// </summary>
    [ElementInfoChoicePrimCol("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query")]
    public XmlSimpleTypeCollection<string> AgencyIDs
    {
      get
      {
        return m_AgencyIDs;
      }
    }
    private void AgencyIDs_OnChange(Object o, EventArgs args)
    {
      if ("AgencyIDs" != _validElement)
      {
        ClearChoice(m_AgencyIDs.Count == 0 ? "" : "AgencyIDs");
      }
    }


    /// <summary>
    /// &lt;xs:element name="Or" type="OrType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
    /// </summary>
    [ElementInfoChoiceClsCol("Or", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<OrType> Ors
    {
      get
      {
        return m_Ors;
      }
    }
    private void Ors_OnChange(Object o, EventArgs args)
    {
      if ("Ors" != _validElement)
      {
        // Filling Ors clears KeyFamilys, AgencyIDs and the other members, the same as any other
        // member of the choice.
        ClearChoice(m_Ors.Count == 0 ? "" : "Ors");
      }
    }


    /// <summary>
    /// &lt;xs:element name="And" type="AndType" minOccurs="0" maxOccurs="unbounded"/&gt;<br />
    /// </summary>
    [ElementInfoChoiceClsCol("And", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<AndType> Ands
    {
      get
      {
        return m_Ands;
      }
    }
    private void Ands_OnChange(Object o, EventArgs args)
    {
      if ("Ands" != _validElement)
      {
        ClearChoice(m_Ands.Count == 0 ? "" : "Ands");
      }
    }




    /// <summary>
    /// Returns the name of the element that is set in the group (or "" if no element is set)
    /// </summary>
    public string ChoiceSelectedElement
    {
      // Returns the property name, such as "AgencyIDs", not the XML element name "AgencyID".
      get
      {
        return _validElement;
      }
    }

    /// <summary>
    /// The namespace this type belongs to
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
      }
    }

    /// <summary>
    /// Returns a reference to the instance of the base class (or assembly XmlBase returning this instance)
    /// </summary>
    /// <returns>reference to the instance of the base class (or assembly XmlBase returning this instance)</returns>	
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
