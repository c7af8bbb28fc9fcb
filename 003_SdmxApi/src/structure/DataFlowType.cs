/*
 * Models an SDMX structure dataflow: identifying attributes (id, agencyID, version, urn, uri), the
 * isFinal and isExternalReference flags, validity dates, and child elements for names,
 * descriptions, a key family reference, category references and annotations. Each optional
 * attribute carries a validity flag, and its getter throws LtInvalidStateException while that flag
 * is unset. id and agencyID have no flag and always read back, starting as "". Repeated children
 * live in collections created once in Init and exposed get-only, so callers add to them rather
 * than replace them. The two single children are nullable references whose setters stamp the
 * element name onto the object, and Clone produces a deep copy of all of it.
 */
using System;
using LiquidTechnologies.Runtime.Net20;


namespace SdmxApi.structure
{
  //
  // complexType DataflowType (Global) 
  //
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DataflowType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
  public class DataflowType : XmlCommonBase
  {
    public const string TargetNamespaceURI = "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
    /// <summary>
    /// m_Id and m_AgencyID have no validity companion, so they are always treated as present.
    /// </summary>
    protected string  m_Id;
    protected bool    m_IsValidVersion;
    protected string  m_Version;
    protected bool    m_IsValidUrn;
    protected string  m_Urn;
    protected bool    m_IsValidUri;
    protected string  m_Uri;
    protected string  m_AgencyID;
    protected bool    m_IsValidIsFinal;
    protected bool    m_IsFinal;
    protected bool    m_IsValidIsExternalReference;
    protected bool    m_IsExternalReference;
    protected bool    m_IsValidValidFrom;
    protected string  m_ValidFrom;
    protected bool    m_IsValidValidTo;
    protected string  m_ValidTo;
    /// <summary>
    /// The Name, Description and CategoryRef collections are allocated in Init and never reassigned
    /// anywhere else; the getters hand out these same instances.
    /// </summary>
    protected XmlObjectCollection< SdmxApi.common.TextType >  m_Names;
    protected XmlObjectCollection< SdmxApi.common.TextType >  m_Descriptions;
    /// <summary>
    /// KeyFamilyRef and Annotations are optional single children, and null means absent.
    /// </summary>
    protected KeyFamilyRefType  m_KeyFamilyRef;
    protected XmlObjectCollection< CategoryRefType >  m_CategoryRefs;
    protected SdmxApi.common.AnnotationsType  m_Annotations;


    // DataflowType constructor
    public DataflowType()
    {
      _elementName = "DataflowType";
      Init();
    }

    public DataflowType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;

      m_Id = "";
      m_Version = "";
      m_IsValidVersion = false;
      m_Urn = "";
      m_IsValidUrn = false;
      m_Uri = "";
      m_IsValidUri = false;
      m_AgencyID = "";
      m_IsFinal = false;
      m_IsValidIsFinal = false;
      m_IsExternalReference = false;
      m_IsValidIsExternalReference = false;
      m_ValidFrom = "";
      m_IsValidValidFrom = false;
      m_ValidTo = "";
      m_IsValidValidTo = false;
      // Names is the one collection built with 1 rather than 0 as its third argument; each
      // collection is bound to its child element name and to this type's namespace.
      m_Names = new XmlObjectCollection< SdmxApi.common.TextType >("Name", DataflowType.TargetNamespaceURI, 1, -1, false);
      m_Descriptions = new XmlObjectCollection< SdmxApi.common.TextType >("Description", DataflowType.TargetNamespaceURI, 0, -1, false);
      m_KeyFamilyRef = null;
      m_CategoryRefs = new XmlObjectCollection< CategoryRefType >("CategoryRef", DataflowType.TargetNamespaceURI, 0, -1, false);
      m_Annotations = null;
    }

    public override object Clone()
    {
      // The constructor's Init gives the clone its own empty collections, which the loops below
      // fill; scalar fields are copied directly.
      DataflowType clone = new DataflowType(_elementName);
      clone.m_Id = m_Id;
      clone.m_Version = m_Version;
      clone.m_IsValidVersion = m_IsValidVersion;
      clone.m_Urn = m_Urn;
      clone.m_IsValidUrn = m_IsValidUrn;
      clone.m_Uri = m_Uri;
      clone.m_IsValidUri = m_IsValidUri;
      clone.m_AgencyID = m_AgencyID;
      clone.m_IsFinal = m_IsFinal;
      clone.m_IsValidIsFinal = m_IsValidIsFinal;
      clone.m_IsExternalReference = m_IsExternalReference;
      clone.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
      clone.m_ValidFrom = m_ValidFrom;
      clone.m_IsValidValidFrom = m_IsValidValidFrom;
      clone.m_ValidTo = m_ValidTo;
      clone.m_IsValidValidTo = m_IsValidValidTo;
      // Each name, description and category reference is cloned individually, so edits to the
      // copy's children never reach the original's.
      foreach (SdmxApi.common.TextType val in m_Names)
      {
        clone.m_Names.Add((SdmxApi.common.TextType)val.Clone());
      }
      foreach (SdmxApi.common.TextType val in m_Descriptions)
      {
        clone.m_Descriptions.Add(( SdmxApi.common.TextType)val.Clone());
      }
      clone.m_KeyFamilyRef = null;
      // Optional children are cloned only when present; a null here stays null in the copy.
      if (m_KeyFamilyRef != null)  clone.m_KeyFamilyRef = (KeyFamilyRefType) m_KeyFamilyRef.Clone();
      foreach (CategoryRefType val in m_CategoryRefs)
      {
        clone.m_CategoryRefs.Add((CategoryRefType)val.Clone());
      }
      clone.m_Annotations = null;
      if (m_Annotations != null)  clone.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
      return clone;
    }

    protected override string TargetNamespace
    {
      get
      {
        return DataflowType.TargetNamespaceURI;
      }
    }

    #region Attributes
    //
    // id attribute id. 
    // m_Id accessible via complexType property Id.
    //
    [AttributeInfoPrimitiveAttribute("id", "", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*",-1,-1 , "","","","",-1)]
    public string Id 
    {
      // Never throws; returns "" until a value is assigned.
      get 
      { 
        return m_Id; 
      }
      set 
      {
        value = WhitespaceUtils.Preserve(value);
        // The value is checked with index 0 after whitespace handling and before storing, so if
        // CheckAttributeRestriction throws, the previous id is kept; the pattern in the attribute
        // info limits which characters an id may contain.
        CheckAttributeRestriction(0, value);
        m_Id = value; 
      }
    }

    //
    // version attribute id. 
    // m_Version accessible via complexType property Version.
    //
    [AttributeInfoPrimitiveAttribute("version", "", "IsValidVersion", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Preserve, null, "",-1,-1 , "","","","",-1)]
    public string Version 
    {
      get 
      { 
        if (!m_IsValidVersion) throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");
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
        // Resets Version to "" on any change, so turning the flag on yields an empty but readable
        // version.
        if (value != m_IsValidVersion) 
        {
          Version = "";
          m_IsValidVersion = value;
        }
      }
    }

    //
    // urn attribute id. 
    // m_Urn accessible via complexType property Urn.
    //
    [AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public string Urn 
    {
      get 
      { 
        if (!m_IsValidUrn) throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
        return m_Urn; 
      }
      set 
      {
        // urn and uri use the collapse whitespace rule, while version keeps whitespace as given.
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

    //
    // uri attribute id. 
    // m_Uri accessible via complexType property Uri.
    //
    [AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public string Uri 
    {
      get 
      { 
        if (!m_IsValidUri) throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
        return m_Uri; 
      }
      set 
      {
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

    //
    // agencyID attribute id. 
    // m_AgencyID accessible via complexType property AgencyID.
    //
    [AttributeInfoPrimitiveAttribute("agencyID", "", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*",-1,-1 , "","","","",-1)]
    public string AgencyID 
    {
      get 
      { 
        return m_AgencyID; 
      }
      set 
      {
        value = WhitespaceUtils.Preserve(value);
        // Same order as Id, here with index 4: whitespace handling, then
        // CheckAttributeRestriction, then store; agencyID carries the same character pattern as
        // id.
        CheckAttributeRestriction(4, value);
        m_AgencyID = value; 
      }
    }

    //
    // isFinal attribute id. 
    // m_IsFinal accessible via complexType property IsFinal.
    //
    [AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public bool IsFinal 
    {
      get 
      { 
        // A bool cannot express absence, so m_IsValidIsFinal separates an unset flag from an
        // explicit false; reading before either is set throws.
        if (!m_IsValidIsFinal) throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");
        return m_IsFinal; 
      }
      set 
      {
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
        if (value != m_IsValidIsFinal) 
        {
          // Either direction stores false first, so IsValidIsFinal = true makes isFinal present
          // with the value false.
          IsFinal = false;
          m_IsValidIsFinal = value;
        }
      }
    }

    //
    // isExternalReference attribute id. 
    // m_IsExternalReference accessible via complexType property IsExternalReference.
    //
    [AttributeInfoPrimitiveAttribute("isExternalReference", "", "IsValidIsExternalReference", Conversions.ConversionType.type_boolean , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public bool IsExternalReference 
    {
      get 
      { 
        if (!m_IsValidIsExternalReference) throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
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
        if (value != m_IsValidIsExternalReference) 
        {
          // Same rule as IsValidIsFinal: enabling the flag exposes isExternalReference as false
          // until a value is assigned.
          IsExternalReference = false;
          m_IsValidIsExternalReference = value;
        }
      }
    }

    //
    // validFrom attribute id. 
    // m_ValidFrom accessible via complexType property ValidFrom.
    //
    [AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public string ValidFrom 
    {
      get 
      { 
        if (!m_IsValidValidFrom) throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
        return m_ValidFrom; 
      }
      set 
      {
        // Dates are held as strings with collapsed whitespace; nothing here parses them or
        // compares validFrom with validTo.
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

    //
    // validTo attribute id. 
    // m_ValidTo accessible via complexType property ValidTo.
    //
    [AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Collapse, null, "",-1,-1 , "","","","",-1)]
    public string ValidTo 
    {
      get 
      { 
        if (!m_IsValidValidTo) throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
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
          // Resets ValidTo to "" on any change, so enabling the flag exposes an empty string.
          ValidTo = "";
          m_IsValidValidTo = value;
        }
      }
    }
    #endregion

    #region Child Elements
    //
    // property Names.
    //
    [ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection< SdmxApi.common.TextType > Names
    {
      // Get-only: add or remove names through the returned collection, because the collection
      // object itself cannot be swapped out.
      get { return m_Names; }

    }

    //
    // property Descriptions.
    //
    [ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection< SdmxApi.common.TextType > Descriptions
    {
      get { return m_Descriptions; }

    }

    //
    // property KeyFamilyRef.
    // Type: KeyFamilyRefType
    //
    [ElementInfoSeqClsOptAttribute("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element , typeof(KeyFamilyRefType))]
    public KeyFamilyRefType KeyFamilyRef
    {
      get
      {
        return m_KeyFamilyRef;
      }
      set
      {
        // Assigning null drops the child without touching the object that was held before.
        if (value == null) 
        {
          m_KeyFamilyRef = null;
          return;
        }
        // SetElementName stamps "KeyFamilyRef" on the given object before it is stored; the
        // caller's instance is kept, not copied, so later changes made through it show up here.
        SetElementName(value, "KeyFamilyRef");
        m_KeyFamilyRef = value;
      }
    }

    //
    // property CategoryRefs.
    //
    [ElementInfoSeqClsColAttribute("CategoryRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection< CategoryRefType > CategoryRefs
    {
      get { return m_CategoryRefs; }

    }

    //
    // property Annotations.
    // Type: Annotations
    //
    [ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element , typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations
    {
      get
      {
        return m_Annotations;
      }
      set
      {
        if (value == null) 
        {
          m_Annotations = null;
          return;
        }
        // Same rule as KeyFamilyRef: null removes the child; otherwise the object is given the
        // element name "Annotations" and stored by reference.
        SetElementName(value, "Annotations");
        m_Annotations = value;
      }
    }
    #endregion

    /// <summary>
    /// Namespace and TargetNamespace both yield the structure schema namespace, which Init also
    /// passes to each collection.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return TargetNamespaceURI;
      }
    }

    /// <summary>
    /// Returns this same instance typed as XmlObjectBase, not a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return (XmlObjectBase)this;
    }
  }
}
