/*
 * Holds one SDMX contact detail chosen from five string alternatives (Telephone, Fax, X400, URI or
 * Email) and keeps at most one of them set at a time. Every value setter first calls ClearChoice,
 * which empties all five backing strings and validity flags and records the chosen element's name.
 * The setter then marks its own alternative valid, so writing Fax after Telephone discards the
 * telephone. Getters throw LtInvalidStateException for an alternative that is not currently valid.
 * ChoiceSelectedElement reports the name recorded by the last setter, and Init, run by both
 * constructors, starts with nothing selected and an empty name.
 */
using LiquidTechnologies.Runtime.Net20;


namespace SdmxApi.message
{
  //
  // complexType ContactType_Choice (Global) 
  //
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "ContactType_Choice", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", false , false)]
  public class ContactType_Choice : XmlCommonBase
  {
    public const string TargetNamespaceURI = "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
    // Fields backing up text, elements, and attribute properties
    protected bool    m_IsValidTelephone;
    protected string  m_Telephone;
    protected bool    m_IsValidFax;
    protected string  m_Fax;
    protected bool    m_IsValidX400;
    protected string  m_X400;
    protected bool    m_IsValidURI;
    protected string  m_URI;
    protected bool    m_IsValidEmail;
    protected string  m_Email;

    /// <summary>
    /// Name of the alternative most recently chosen through a value setter, or empty after Init; it
    /// is read back through ChoiceSelectedElement.
    /// </summary>
    protected string   _validElement;

    // ContactType_Choice constructor
    public ContactType_Choice()
    {
      // The default element name is the type's own name; the second constructor takes any element
      // name instead, and both must call Init so the fields start cleared.
      _elementName = "ContactType_Choice";
      Init();
    }

    public ContactType_Choice(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;

      m_Telephone = "";
      m_IsValidTelephone = false;
      m_Fax = "";
      m_IsValidFax = false;
      m_X400 = "";
      m_IsValidX400 = false;
      m_URI = "";
      m_IsValidURI = false;
      m_Email = "";
      m_IsValidEmail = false;

      _validElement = "";
    }

    /// <summary>
    /// Resets every alternative, not only the one selected before, so the one-at-a-time rule holds
    /// whichever was set; selectedElement is stored exactly as passed.
    /// </summary>
    protected void ClearChoice(string selectedElement)
    {
      m_Telephone = "";
      m_IsValidTelephone = false;
      m_Fax = "";
      m_IsValidFax = false;
      m_X400 = "";
      m_IsValidX400 = false;
      m_URI = "";
      m_IsValidURI = false;
      m_Email = "";
      m_IsValidEmail = false;

       _validElement = selectedElement;
    }
     
    public override object Clone()
    {
      // The copy is built with the same element name and then overwritten field by field,
      // including _validElement, so it reports the same selection; the strings are shared because
      // .NET strings are immutable.
      ContactType_Choice clone = new ContactType_Choice(_elementName);
      clone.m_Telephone = m_Telephone;
      clone.m_IsValidTelephone = m_IsValidTelephone;
      clone.m_Fax = m_Fax;
      clone.m_IsValidFax = m_IsValidFax;
      clone.m_X400 = m_X400;
      clone.m_IsValidX400 = m_IsValidX400;
      clone.m_URI = m_URI;
      clone.m_IsValidURI = m_IsValidURI;
      clone.m_Email = m_Email;
      clone.m_IsValidEmail = m_IsValidEmail;
      clone._validElement = _validElement;
      return clone;
    }


    protected override string TargetNamespace
    {
      get
      {
        return ContactType_Choice.TargetNamespaceURI;
      }
    }

    #region Child Elements
    //
    // element Telephone
    //
    [ElementInfoChoicePrimOptAttribute("Telephone", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidTelephone", Conversions.ConversionType.type_string  ,  null, WhitespaceUtils.WhitespaceRule.Preserve ,  "",-1,-1 , "","","","",-1)]
    public string Telephone
    {
      get
      {
        // Reading an alternative that is not the selected one throws instead of returning the
        // empty string that ClearChoice left behind.
        if (!m_IsValidTelephone) throw new LtInvalidStateException("The Property Telephone is not valid. Set TelephoneValid = true");
        return m_Telephone;
      }
      set
      {
        value = WhitespaceUtils.Preserve(value);
        // ClearChoice must run before the flag and value are set, since it would otherwise wipe
        // the value just assigned.
        ClearChoice("Telephone");
        m_IsValidTelephone = true;
        m_Telephone = value;
      }
    }

    public bool IsValidTelephone
    {
      get
      {
        return m_IsValidTelephone;
      }
      set
      {
        // Only a real change acts, and both directions go through the Telephone setter. Example:
        // with Email set, IsValidTelephone = true clears Email and selects an empty Telephone.
        // With Telephone set, IsValidTelephone = false clears everything and then drops the
        // telephone flag, leaving all five flags false.
        if (value != m_IsValidTelephone)
        {
          Telephone = "";
          m_IsValidTelephone = value;
        }
      }
    }


    //
    // element Fax
    //
    [ElementInfoChoicePrimOptAttribute("Fax", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidFax", Conversions.ConversionType.type_string  ,  null, WhitespaceUtils.WhitespaceRule.Preserve ,  "",-1,-1 , "","","","",-1)]
    public string Fax
    {
      get
      {
        if (!m_IsValidFax) throw new LtInvalidStateException("The Property Fax is not valid. Set FaxValid = true");
        return m_Fax;
      }
      set
      {
        value = WhitespaceUtils.Preserve(value);
        ClearChoice("Fax");
        m_IsValidFax = true;
        m_Fax = value;
      }
    }

    public bool IsValidFax
    {
      get
      {
        return m_IsValidFax;
      }
      set
      {
        // Same pattern as IsValidTelephone: turning Fax on discards the alternative chosen before
        // and selects an empty fax.
        if (value != m_IsValidFax)
        {
          Fax = "";
          m_IsValidFax = value;
        }
      }
    }


    //
    // element X400
    //
    [ElementInfoChoicePrimOptAttribute("X400", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidX400", Conversions.ConversionType.type_string  ,  null, WhitespaceUtils.WhitespaceRule.Preserve ,  "",-1,-1 , "","","","",-1)]
    public string X400
    {
      get
      {
        if (!m_IsValidX400) throw new LtInvalidStateException("The Property X400 is not valid. Set X400Valid = true");
        return m_X400;
      }
      set
      {
        value = WhitespaceUtils.Preserve(value);
        ClearChoice("X400");
        m_IsValidX400 = true;
        m_X400 = value;
      }
    }

    public bool IsValidX400
    {
      get
      {
        return m_IsValidX400;
      }
      set
      {
        if (value != m_IsValidX400)
        {
          X400 = "";
          m_IsValidX400 = value;
        }
      }
    }


    //
    // element URI
    //
    [ElementInfoChoicePrimOptAttribute("URI", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidURI", Conversions.ConversionType.type_string  ,  null, WhitespaceUtils.WhitespaceRule.Collapse ,  "",-1,-1 , "","","","",-1)]
    public string URI
    {
      get
      {
        if (!m_IsValidURI) throw new LtInvalidStateException("The Property URI is not valid. Set URIValid = true");
        return m_URI;
      }
      set
      {
        // URI is the one alternative using the collapse whitespace rule; the other four preserve
        // whitespace, each matching the rule named in its attribute info.
        value = WhitespaceUtils.Collapse(value);
        ClearChoice("URI");
        m_IsValidURI = true;
        m_URI = value;
      }
    }

    public bool IsValidURI
    {
      get
      {
        return m_IsValidURI;
      }
      set
      {
        if (value != m_IsValidURI)
        {
          URI = "";
          m_IsValidURI = value;
        }
      }
    }


    //
    // element Email
    //
    [ElementInfoChoicePrimOptAttribute("Email", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidEmail", Conversions.ConversionType.type_string  ,  null, WhitespaceUtils.WhitespaceRule.Preserve ,  "",-1,-1 , "","","","",-1)]
    public string Email
    {
      get
      {
        if (!m_IsValidEmail) throw new LtInvalidStateException("The Property Email is not valid. Set EmailValid = true");
        return m_Email;
      }
      set
      {
        value = WhitespaceUtils.Preserve(value);
        ClearChoice("Email");
        m_IsValidEmail = true;
        m_Email = value;
      }
    }

    public bool IsValidEmail
    {
      get
      {
        return m_IsValidEmail;
      }
      set
      {
        if (value != m_IsValidEmail)
        {
          Email = "";
          m_IsValidEmail = value;
        }
      }
    }
    #endregion

    #region Utility Functions

    /// <summary>
    /// Gives the name that the most recent setter passed to ClearChoice, for example "Fax" after a
    /// Fax assignment, or "" on a new object.
    /// </summary>
    public string ChoiceSelectedElement
    {
      get
      {
        return _validElement;
      }
    }

    #endregion

    /// <summary>
    /// Namespace and TargetNamespace both return the message schema namespace constant.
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
