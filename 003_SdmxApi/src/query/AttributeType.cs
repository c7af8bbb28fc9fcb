/*
 * Represents an SDMX query attribute element with an optional id attribute, an attachmentLevel
 * attribute and free element text. Each attribute pairs a value with a validity flag. Reading an
 * attribute whose flag is false throws LtInvalidStateException, assigning a value sets the flag,
 * and flipping the flag resets the value to its default. Unlike id, attachmentLevel starts out
 * valid with the value Any.
 */
using LiquidTechnologies.Runtime.Net20;


namespace SdmxApi.query
{
  //
  // complexType AttributeType (Global) 
  //
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "AttributeType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
  public class AttributeType : XmlCommonBase
  {
    public const string TargetNamespaceURI = "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
    // Fields backing up text, elements, and attribute properties
    protected bool    m_IsValidId;
    protected string  m_Id;
    protected Enumerations.AttachmentLevelType  m_AttachmentLevel;
    protected bool    m_IsValidAttachmentLevel;
    /// <summary>
    /// Text content of the element, stored as given without the whitespace handling that the
    /// attribute setters apply.
    /// </summary>
    protected string _elementText;


    // AttributeType constructor
    public AttributeType()
    {
      _elementName = "AttributeType";
      Init();
    }

    public AttributeType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;

      m_Id = "";
      m_IsValidId = false;
      m_AttachmentLevel = Enumerations.AttachmentLevelType.Any;
      // attachmentLevel begins valid with Any, matching the "Any" default named in its attribute
      // info, so reading AttachmentLevel on a fresh object returns Any instead of throwing.
      m_IsValidAttachmentLevel = true;

      _elementText = "";
    }
     
    /// <summary>
    /// Copies both values, both flags and the text into a fresh instance with the same element
    /// name; nothing here is nested, so no child cloning is needed.
    /// </summary>
    public override object Clone()
    {
      AttributeType clone = new AttributeType(_elementName);
      clone.m_Id = m_Id;
      clone.m_IsValidId = m_IsValidId;
      clone.m_AttachmentLevel = m_AttachmentLevel;
      clone.m_IsValidAttachmentLevel = m_IsValidAttachmentLevel;
      clone._elementText = _elementText;
      return clone;
    }


    protected override string TargetNamespace
    {
      get
      {
        return AttributeType.TargetNamespaceURI;
      }
    }

    #region Attributes
    //
    // id attribute id. 
    // m_Id accessible via complexType property Id.
    //
    [AttributeInfoPrimitiveAttribute("id", "", "IsValidId", Conversions.ConversionType.type_string , null, WhitespaceUtils.WhitespaceRule.Preserve, null, "",-1,-1 , "","","","",-1)]
    public string Id 
    {
      get 
      { 
        if (!m_IsValidId) throw new LtInvalidStateException("The Property id is not valid. Set idValid = true");
        return m_Id; 
      }
      set 
      {
        value = WhitespaceUtils.Preserve(value);
        m_IsValidId = true;
        m_Id = value; 
      }
    }
    public bool IsValidId
    {
      get 
      { 
        return m_IsValidId; 
      }
      set 
      {
        // Acts only on a change, and either way Id is reset to "" first; turning the flag on
        // therefore leaves an empty but readable id.
        if (value != m_IsValidId) 
        {
          Id = "";
          m_IsValidId = value;
        }
      }
    }

    //
    // attachmentLevel attribute id. 
    // m_AttachmentLevel accessible via complexType property AttachmentLevel.
    //
    [AttributeInfoEnumAttribute("attachmentLevel", "", "IsValidAttachmentLevel", typeof(SdmxApi.query.Enumerations), "AttachmentLevelTypeFromString", "AttachmentLevelTypeToString", "Any")]
    public SdmxApi.query.Enumerations.AttachmentLevelType AttachmentLevel
    {
      get 
      {
        if (!m_IsValidAttachmentLevel) throw new LtInvalidStateException("The Property attachmentLevel is not valid. Set attachmentLevelValid = true");
        return m_AttachmentLevel;
      }
      set
      {
        // Enum values get no whitespace handling, so the setter just stores the value and marks it
        // valid.
        m_AttachmentLevel = value;
        m_IsValidAttachmentLevel = true;
      }
    }
    public bool IsValidAttachmentLevel
    {
      get 
      { 
        return m_IsValidAttachmentLevel; 
      }
      set 
      {
        // A change in either direction resets the value to Any first. Turning the flag off means
        // later reads throw until a value is assigned again.
        if (value != m_IsValidAttachmentLevel) 
        {
          AttachmentLevel = Enumerations.AttachmentLevelType.Any;
          m_IsValidAttachmentLevel = value;
        }
      }
    }
    #endregion

    #region Utility Functions
 
    /// <summary>
    /// Plain get and set over _elementText with no validity flag, so it reads as "" when never set.
    /// </summary>
    public string Text
    {
        get { return _elementText; }
        set { _elementText = value; }
    }
    #endregion

    public override string Namespace
    {
      get
      {
        return TargetNamespaceURI;
      }
    }

    public override XmlObjectBase GetBase()
    {
      return (XmlObjectBase)this;
    }
  }
}
