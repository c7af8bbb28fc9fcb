/*
 * Data classes for elements in the SDMX v2.0 structure namespace, used with the LiquidTechnologies
 * XML runtime. The attribute on each class and property gives the XML name and namespace it maps
 * to. Both constructors of each class set the element name and then call Init, which resets every
 * field to its default. Clone builds a new instance with the same element name and deep-copies any
 * child objects. Optional string values are paired with IsValid flags whose getters throw when
 * unset, and the choice class keeps at most one alternative and records which one.
 */
namespace SdmxApi.structure {
  using LiquidTechnologies.Runtime.Net20; 

  /// <summary>
  /// A level with an id attribute, an optional urn attribute, Name and Description collections, a
  /// mandatory Order, and optional CodingType and Annotations children.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "LevelType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
  public class LevelType:XmlCommonBase
  {
    /// <summary>
    /// Starts as "" and has no validity flag, so Id can always be read.
    /// </summary>
    protected string m_Id;
    /// <summary>
    /// Stays false until Urn is assigned; while false, the Urn getter throws instead of returning
    /// m_Urn.
    /// </summary>
    protected bool m_IsValidUrn;
    protected string m_Urn;
    protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
    protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
    /// <summary>
    /// A BigInteger, so any size of XML integer fits; Init sets it to 0.
    /// </summary>
    protected BigInteger m_Order;
    protected TextFormatType m_CodingType;
    protected SdmxApi.common.AnnotationsType m_Annotations;
    
    /// <summary>
    /// Uses the class name as the element name; the other constructor lets a parent give the name
    /// it is stored under.
    /// </summary>
    public LevelType() {
      this._elementName = "LevelType";
      Init();
    }
    
    public LevelType(string elementName) {
      this._elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_Id = "";
      m_Urn = "";
      m_IsValidUrn = false;
      // Each collection is bound to its child element name and namespace. Name is created with 1
      // as the third argument and Description with 0; the other arguments are the same.
      m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
      m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
      m_Order = 0;
      m_CodingType = null;
      m_Annotations = null;
    }
    
    /// <summary>
    /// A deep copy: strings and the BigInteger are copied by value, each Name and Description item
    /// is cloned one by one, and CodingType and Annotations are cloned only when present.
    /// </summary>
    public override object Clone()  {
      LevelType clone = new LevelType(_elementName);
      clone.m_Id = m_Id;
      clone.m_Urn = m_Urn;
      clone.m_IsValidUrn = m_IsValidUrn;
      foreach (SdmxApi.common.TextType child in m_Names)
        clone.m_Names.Add((SdmxApi.common.TextType)child.Clone());
      foreach (SdmxApi.common.TextType child in m_Descriptions)
        clone.m_Descriptions.Add((SdmxApi.common.TextType)child.Clone());
      clone.m_Order = m_Order;
      clone.m_CodingType = null;
      if (m_CodingType != null)
        clone.m_CodingType = (TextFormatType)m_CodingType.Clone();
      clone.m_Annotations = null;
      if (m_Annotations != null)
        clone.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
      return clone;
    }
    
    protected override string TargetNamespace {
      get { return  @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
    }

    [AttributeInfoPrimitive("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|\u0024|\\-)*", -1, -1, "", "", "", "", -1)]
    public string Id {
      get { return m_Id; }
      set {
        // Preserve runs before the restriction check, so the stored value is the one that was
        // checked.
        value = WhitespaceUtils.Preserve(value);
        CheckAttributeRestriction(0, value);
        m_Id = value;
      }
    }
    
    [AttributeInfoPrimitive("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public string Urn {
      // Callers should test IsValidUrn first, because reading the urn when it is unset throws
      // LtInvalidStateException.
      get { 
        if (m_IsValidUrn == false)
          throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
        return m_Urn; 
      }
      set {
        // Collapse trims the value and reduces inner runs of whitespace to one space, so "  a   b
        // " is stored as "a b". Any assignment, even "", marks the urn as present.
        value = WhitespaceUtils.Collapse(value);
        m_IsValidUrn = true;
        m_Urn = value;
      }
    }
    public bool IsValidUrn { 
      get { return m_IsValidUrn; }
      set { 
        // Acts only when the flag changes. It first resets the value through the Urn setter, which
        // sets the flag to true, and then stores the requested flag. So switching to true gives a
        // present empty urn, and switching to false clears the value and hides it.
        if (value != m_IsValidUrn) { Urn = ""; m_IsValidUrn = value; }
      }        
    }
    
    [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Names {
      // Read-only, so the collection Init creates is never replaced; callers add items to it.
      get { return m_Names; }
    }
    
    [ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Descriptions {
      get { return m_Descriptions; }
    }

    /// <summary>
    /// A mandatory element with no validity flag, so an unset Order reads as 0.
    /// </summary>
    [ElementInfoSeqPrimMnd("Order", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_integer, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
    public BigInteger Order {
      get { return m_Order;}
      set { m_Order = value; }
    }
    [ElementInfoSeqClsOpt("CodingType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(TextFormatType))]
    public TextFormatType CodingType {
      get { return m_CodingType;}
      set {
        // Null removes the optional child. A non-null child is renamed to "CodingType" so it is
        // written under this parent's element name, whatever name it was built with.
        if (value == null)
          m_CodingType = null;
        else {
          SetElementName(value, "CodingType");
          m_CodingType = value;
        }        
      }
    }
    [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations {
      get { return m_Annotations;}
      set {
        if (value == null)
          m_Annotations = null;
        else {
          // Renamed the same way as CodingType, so the child is written as "Annotations".
          SetElementName(value, "Annotations");
          m_Annotations = value;
        }        
      }
    }
    public override string Namespace {
      get{ return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
    }
    public override XmlObjectBase GetBase() {
      return this;
    }
  }
  
  /// <summary>
  /// A reference made of four optional string elements (URN, AgencyID, HierarchicalCodelistID,
  /// Version), each with its own validity flag and the same get/set/clear behaviour as
  /// LevelType.Urn.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "HierarchicalCodelistRefType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
  public class HierarchicalCodelistRefType:XmlCommonBase
  {
    protected bool m_IsValidURN;
    protected string m_URN;
    protected bool m_IsValidAgencyID;
    protected string m_AgencyID;
    protected bool m_IsValidHierarchicalCodelistID;
    protected string m_HierarchicalCodelistID;
    protected bool m_IsValidVersion;
    protected string m_Version;
    
    public HierarchicalCodelistRefType() {
      this._elementName = "HierarchicalCodelistRefType";
      Init();
    }
    
    public HierarchicalCodelistRefType(string elementName) {
      this._elementName = elementName;
      Init();
    }
    
    /// <summary>
    /// Every element starts absent; each getter throws until its value is set or its flag is turned
    /// on.
    /// </summary>
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_URN = "";
      m_IsValidURN = false;
      m_AgencyID = "";
      m_IsValidAgencyID = false;
      m_HierarchicalCodelistID = "";
      m_IsValidHierarchicalCodelistID = false;
      m_Version = "";
      m_IsValidVersion = false;
    }
    
    /// <summary>
    /// All fields are strings and bools, so the clone is a direct copy with no child objects.
    /// </summary>
    public override object Clone()  {
      HierarchicalCodelistRefType clone = new HierarchicalCodelistRefType(_elementName);
      clone.m_URN = m_URN;
      clone.m_IsValidURN = m_IsValidURN;
      clone.m_AgencyID = m_AgencyID;
      clone.m_IsValidAgencyID = m_IsValidAgencyID;
      clone.m_HierarchicalCodelistID = m_HierarchicalCodelistID;
      clone.m_IsValidHierarchicalCodelistID = m_IsValidHierarchicalCodelistID;
      clone.m_Version = m_Version;
      clone.m_IsValidVersion = m_IsValidVersion;
      return clone;
    }
    
    protected override string TargetNamespace {
      get { return  @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
    }

    [ElementInfoSeqPrimOpt("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
    public  string URN {
      get { 
        if (m_IsValidURN == false)
          throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
        return m_URN; 
      }
      set {
        // URN uses Collapse, while the other three elements keep whitespace as given.
        value = WhitespaceUtils.Collapse(value);
        m_IsValidURN = true;
        m_URN = value;
      }
    }
    public bool IsValidURN { 
      get { return m_IsValidURN; }
      set { 
        if (value != m_IsValidURN) { URN = ""; m_IsValidURN = value; }
      }        
    }

    [ElementInfoSeqPrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|\u0024|\\-)*", -1, -1, "", "", "", "", -1)]
    public  string AgencyID {
      get { 
        if (m_IsValidAgencyID == false)
          throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
        return m_AgencyID; 
      }
      set {
        // In this setter the restriction check sees the incoming value before the Preserve step
        // runs.
        CheckElementRestriction(1, value);
        value = WhitespaceUtils.Preserve(value);
        m_IsValidAgencyID = true;
        m_AgencyID = value;
      }
    }
    public bool IsValidAgencyID { 
      get { return m_IsValidAgencyID; }
      set { 
        // Turning the flag on or off resets the value through the AgencyID setter, so "" also goes
        // through CheckElementRestriction(1, …). The pattern ends in "*", so the empty string
        // matches it.
        if (value != m_IsValidAgencyID) { AgencyID = ""; m_IsValidAgencyID = value; }
      }        
    }

    [ElementInfoSeqPrimOpt("HierarchicalCodelistID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidHierarchicalCodelistID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|\u0024|\\-)*", -1, -1, "", "", "", "", -1)]
    public  string HierarchicalCodelistID {
      get { 
        if (m_IsValidHierarchicalCodelistID == false)
          throw new LtInvalidStateException("The Property HierarchicalCodelistID is not valid. Set HierarchicalCodelistIDValid = true");
        return m_HierarchicalCodelistID; 
      }
      set {
        // Uses restriction index 2 where AgencyID uses 1; otherwise the setters follow the same
        // steps.
        CheckElementRestriction(2, value);
        value = WhitespaceUtils.Preserve(value);
        m_IsValidHierarchicalCodelistID = true;
        m_HierarchicalCodelistID = value;
      }
    }
    public bool IsValidHierarchicalCodelistID { 
      get { return m_IsValidHierarchicalCodelistID; }
      set { 
        if (value != m_IsValidHierarchicalCodelistID) { HierarchicalCodelistID = ""; m_IsValidHierarchicalCodelistID = value; }
      }        
    }

    [ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
    public  string Version {
      get { 
        if (m_IsValidVersion == false)
          throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
        return m_Version; 
      }
      set {
        // Version has no pattern in its attribute and no restriction check; only Preserve is
        // applied.
        value = WhitespaceUtils.Preserve(value);
        m_IsValidVersion = true;
        m_Version = value;
      }
    }
    public bool IsValidVersion { 
      get { return m_IsValidVersion; }
      set { 
        if (value != m_IsValidVersion) { Version = ""; m_IsValidVersion = value; }
      }        
    }
    public override string Namespace {
      get{ return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
    }
    public override XmlObjectBase GetBase() {
      return this;
    }
  }
  
  /// <summary>
  /// A choice pseudo-element that holds either a RepresentationMapRef or a
  /// ComponentMapType_Choice_Seq, with at most one of them set at a time.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "ComponentMapType_Choice", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
  public class ComponentMapType_Choice:XmlCommonBase
  {
    protected RepresentationMapRefType m_RepresentationMapRef;
    protected ComponentMapType_Choice_Seq m_ComponentMapType_Choice_Seq;
    /// <summary>
    /// Names the alternative that is currently set, or "" when neither is set;
    /// ChoiceSelectedElement exposes it.
    /// </summary>
    protected string _validElement;
    
    public ComponentMapType_Choice() {
      this._elementName = "ComponentMapType_Choice";
      Init();
    }
    
    public ComponentMapType_Choice(string elementName) {
      this._elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_RepresentationMapRef = null;
      m_ComponentMapType_Choice_Seq = null;
      _validElement = "";
    }
    
    /// <summary>
    /// Both setters call this first, so setting one alternative discards the other, and the
    /// recorded name always matches the field that is non-null.
    /// </summary>
    protected void ClearChoice(string selectedElement) {
      m_RepresentationMapRef = null;
      m_ComponentMapType_Choice_Seq = null;
      _validElement = selectedElement;      
    }
    
    /// <summary>
    /// _validElement is copied along with whichever alternative is present, so the clone reports
    /// the same selection.
    /// </summary>
    public override object Clone()  {
      ComponentMapType_Choice clone = new ComponentMapType_Choice(_elementName);
      clone.m_RepresentationMapRef = null;
      if (m_RepresentationMapRef != null)
        clone.m_RepresentationMapRef = (RepresentationMapRefType)m_RepresentationMapRef.Clone();
      clone.m_ComponentMapType_Choice_Seq = null;
      if (m_ComponentMapType_Choice_Seq != null)
        clone.m_ComponentMapType_Choice_Seq = (ComponentMapType_Choice_Seq)m_ComponentMapType_Choice_Seq.Clone();
      clone._validElement = _validElement;
      return clone;
    }
    
    protected override string TargetNamespace {
      get { return  @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
    }

    [ElementInfoChoiceClsOpt("RepresentationMapRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(RepresentationMapRefType))]
    public RepresentationMapRefType RepresentationMapRef {
      get { return m_RepresentationMapRef;}
      set {
        // For example, if the Seq is set and a non-null RepresentationMapRef is then assigned,
        // ClearChoice("RepresentationMapRef") nulls the Seq before the new value is stored.
        // Assigning null clears both alternatives and records "".
        ClearChoice(value == null ? "" : "RepresentationMapRef");
        if (value == null)
          m_RepresentationMapRef = null;
        else {
          SetElementName(value, "RepresentationMapRef");
          m_RepresentationMapRef = value;
        }        
      }
    }

    [ElementInfoChoiceClsOpt("ComponentMapType_Choice_Seq", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(ComponentMapType_Choice_Seq))]
    public ComponentMapType_Choice_Seq ComponentMapType_Choice_Seq {
      get { return m_ComponentMapType_Choice_Seq;}
      set {
        ClearChoice(value == null ? "" : "ComponentMapType_Choice_Seq");
        if (value == null)
          m_ComponentMapType_Choice_Seq = null;
        else {
          // Unlike RepresentationMapRef, the sequence is not renamed with SetElementName. It is a
          // pseudo-element whose attribute gives an empty namespace.
          m_ComponentMapType_Choice_Seq = value;
        }        
      }
    }

    public string ChoiceSelectedElement {
      get {return _validElement;}
    }
    public override string Namespace {
      get{ return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
    }
    public override XmlObjectBase GetBase() {
      return this;
    }
  }
}
