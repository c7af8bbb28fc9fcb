/*
 * Models a report structure in the structure namespace as an object bound to XML. It holds a
 * string id and target checked against a restriction, urn and uri values guarded by validity
 * flags, collections of names, descriptions and metadata attributes, and an optional annotations
 * child. Init gives the strings empty values, clears both flags, creates the three collections and
 * leaves annotations null. The urn and uri getters throw until a value is set or their flag is
 * turned on, so callers should test IsValidUrn or IsValidUri first.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
  [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(XmlElementGroupType.None,XmlElementType.Element,@"ReportStructureType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",true,false)]
  public class ReportStructureType : XmlCommonBase
  //{{GENERATED_INIT
  {
    //{{GENERATED_MEMBER_VARIABLES
    protected string m_Id;
    /// <summary>
    /// The flags record whether urn and uri are present. A string is always empty while its flag is
    /// false, because Init, the flag setters and Clone preserve that.
    /// </summary>
    protected bool m_IsValidUrn;
    protected string m_Urn;
    protected bool m_IsValidUri;
    protected string m_Uri;
    protected string m_Target;
    protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
    protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
    protected XmlObjectCollection<MetadataAttributeType> m_MetadataAttributes;
    protected SdmxApi.common.AnnotationsType m_Annotations;
    //}}GENERATED_MEMBER_VARIABLES

    //{{GENERATED_PUBLIC_CONSTRUCTORS
    public ReportStructureType()
    {
      _elementName = @"ReportStructureType";
      Init();
    }

    public ReportStructureType(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    //}}GENERATED_PUBLIC_CONSTRUCTORS

    //{{GENERATED_MEMBER_FUNCTIONS
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Id = @"";
      m_Urn = @"";
      m_IsValidUrn = false;
      m_Uri = @"";
      m_IsValidUri = false;
      m_Target = @"";
      // Names and MetadataAttributes pass 1 as the third argument where Descriptions passes 0.
      m_Names = new XmlObjectCollection<SdmxApi.common.TextType>(@"Name","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",1,-1,false);
      m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>(@"Description","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0,-1,false);
      m_MetadataAttributes = new XmlObjectCollection<MetadataAttributeType>(@"MetadataAttribute","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",1,-1,false);
      m_Annotations = null;
    }

    /// <summary>
    /// Strings are immutable, so they are copied by reference. Collection items and annotations are
    /// cloned one by one, so the copy can be edited without touching this object's children. The
    /// flags are copied too, so a copy whose urn was never set still throws on Urn.
    /// </summary>
    public override object Clone()
    {
      ReportStructureType clone=new ReportStructureType(_elementName);
      clone.m_Id=m_Id;
      clone.m_Urn=m_Urn;
      clone.m_IsValidUrn = m_IsValidUrn;
      clone.m_Uri=m_Uri;
      clone.m_IsValidUri = m_IsValidUri;
      clone.m_Target=m_Target;
      foreach(SdmxApi.common.TextType a in m_Names) clone.m_Names.Add((SdmxApi.common.TextType)a.Clone());
      foreach(SdmxApi.common.TextType a in m_Descriptions) clone.m_Descriptions.Add((SdmxApi.common.TextType)a.Clone());
      foreach(MetadataAttributeType a in m_MetadataAttributes) clone.m_MetadataAttributes.Add((MetadataAttributeType)a.Clone());
      clone.m_Annotations = null;
      if (m_Annotations != null) clone.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
      return clone;
    }

    protected override string TargetNamespace
    {
      get
      {
        return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }


    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("id","",LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string Id
    {
      get
      {
        return m_Id;
      }
      set
      {
        value=LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
        // The index passed, 0 here and 3 in Target, matches the property's position among the four
        // attribute properties id, urn, uri and target.
        CheckAttributeRestriction(0,value);
        m_Id=value;
      }
    }

    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("urn","","IsValidUrn",LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public string Urn
    {
      get
      {
        // Reading urn while its flag is false throws rather than returning the empty string held
        // in m_Urn.
        if (!m_IsValidUrn) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
        return m_Urn;
      }
      set
      {
        // Collapse applies the XML Schema rule, trimming both ends and turning each whitespace run
        // into one space, so " a  b " is stored as "a b". The flag is then set, so even an empty
        // assignment marks urn present.
        value=LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
        m_IsValidUrn = true;
        m_Urn=value;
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
        // A change first assigns an empty urn through the setter, which sets the flag true, and
        // then stores the requested flag. Trace: true to false leaves m_Urn empty and the flag
        // false; false to true leaves an empty urn that reads without throwing.
        if (value != m_IsValidUrn)
        {
          Urn = @"";
          m_IsValidUrn = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("uri","","IsValidUri",LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse,null,"",-1,-1,"","","","",-1)]
    public string Uri
    {
      get
      {
        if (!m_IsValidUri) throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
        return m_Uri;
      }
      set
      {
        value=LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
        m_IsValidUri = true;
        m_Uri=value;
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
        // Works like IsValidUrn: a change resets uri to empty before the flag takes its new value.
        if (value != m_IsValidUri)
        {
          Uri = @"";
          m_IsValidUri = value;
        }
      }
    }

    [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("target","",LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,null,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*",-1,-1,"","","","",-1)]
    public string Target
    {
      get
      {
        return m_Target;
      }
      set
      {
        value=LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
        CheckAttributeRestriction(3,value);
        m_Target=value;
      }
    }


    /// <summary>
    /// The collections have getters only, so callers edit the returned objects in place.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute(@"Name","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Names
    {
      get
      {
        return m_Names;
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute(@"Description","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
    {
      get
      {
        return m_Descriptions;
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute(@"MetadataAttribute","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlElementType.Element)]
    public XmlObjectCollection<MetadataAttributeType> MetadataAttributes
    {
      get
      {
        return m_MetadataAttributes;
      }
    }

    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute(@"Annotations","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlElementType.Element,typeof(SdmxApi.common.AnnotationsType))]
    public SdmxApi.common.AnnotationsType Annotations
    {
      get
      {
        return m_Annotations;
      }
      set
      {
        // Like the children of StructuralEventType, a non-null value is renamed Annotations and
        // stored as is, and null removes it.
        if (value == null) m_Annotations = null;
        else
        {
          SetElementName(value, @"Annotations");
          m_Annotations = value;
        }
      }
    }

    //}}GENERATED_MEMBER_FUNCTIONS
    //}}GENERATED_INIT
    public override string Namespace
    {
      get
      {
        return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }

    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
    {
        return this;
    }
  }

}
