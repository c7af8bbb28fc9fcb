/*
 * Holds an SDMX message contact as three repeatable text lists for name, department and role, plus
 * a list of choice items, for the XML runtime to read and write. Both constructors store the
 * element name first and then call Init, which builds the four empty collections. Clone builds a
 * new instance with the same element name and fills it item by item. The public properties have no
 * setters, so outside callers change contents through the collections themselves rather than by
 * replacing them.
 */
namespace SdmxApi.message {
  using LiquidTechnologies.Runtime.Net20;

  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ContactType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",false, false)]
  public class ContactType : XmlCommonBase {

    /// <summary>
    /// The default constructor
    /// </summary>
    public ContactType() : base() {
      // The element name is stored before Init runs, and Clone passes _elementName to the copy's
      // constructor, so a copy keeps whatever name this instance was given.
      this._elementName = "ContactType";
      Init();
    }

    /// <summary>
    /// Construct a new instance of the object passing in the name
    /// </summary>
    /// <param name="elementName">The element name to use</param>
    public ContactType(string elementName) : base() {
      // Lets a parent give this object a different element name; Clone uses this overload so the
      // name survives copying.
      this._elementName = elementName;
      Init();

    }

    #region Fields and properties

    protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

    protected XmlObjectCollection<SdmxApi.common.TextType> m_Departments;

    protected XmlObjectCollection<SdmxApi.common.TextType> m_Roles;

    protected XmlObjectCollection<ContactType_Choice> m_ContactType_Choices;
    /// <summary>
    /// Initialsie class fields
    /// </summary>
    protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      // Each collection is bound to its element name and namespace here; the Name, Department and
      // Role lists all use the message namespace.
      m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);

      m_Departments = new XmlObjectCollection<SdmxApi.common.TextType>("Department", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);

      m_Roles = new XmlObjectCollection<SdmxApi.common.TextType>("Role", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);

      // Unlike the three text lists, the choice collection has no namespace and a true final flag,
      // which matches the pseudo-element marking on the ContactType_Choices property.
      m_ContactType_Choices = new XmlObjectCollection<ContactType_Choice>("ContactType_Choice", "", 0, -1, true);

    }

    /// <summary>
    /// Returns a deep copy. The new instance starts from Init with empty collections, and each list
    /// is walked in order so that item order is kept. Every item is added as its own Clone() result
    /// rather than the original reference, so no item object is shared between the original and the
    /// copy.
    /// </summary>
    public override object Clone() {
      ContactType t_ContactType = new SdmxApi.message.ContactType(_elementName);
      foreach (SdmxApi.common.TextType t_SdmxApi_common_TextType in m_Names) {
        t_ContactType.m_Names.Add((SdmxApi.common.TextType)t_SdmxApi_common_TextType.Clone());
      }
      foreach (SdmxApi.common.TextType t_SdmxApi_common_TextType in m_Departments) {
        t_ContactType.m_Departments.Add((SdmxApi.common.TextType)t_SdmxApi_common_TextType.Clone());
      }
      foreach (SdmxApi.common.TextType t_SdmxApi_common_TextType in m_Roles) {
        t_ContactType.m_Roles.Add((SdmxApi.common.TextType)t_SdmxApi_common_TextType.Clone());
      }
      foreach (ContactType_Choice t_ContactType_Choice in m_ContactType_Choices) {
        t_ContactType.m_ContactType_Choices.Add((ContactType_Choice)t_ContactType_Choice.Clone());
      }
      return t_ContactType;
    }

    /// <summary>
    /// Url to the Namespace of the XML Schema that describes this Class
    /// </summary>
    protected override string TargetNamespace {
      get {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Names {
      get {
        return m_Names;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Department", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Departments {
      get {
        return m_Departments;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("Role", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> Roles {
      get {
        return m_Roles;
      }
    }

    /// <summary>
    /// Property for accessing the member element    
    /// </summary>    
    [ElementInfoSeqClsColAttribute("ContactType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
    public XmlObjectCollection<SdmxApi.message.ContactType_Choice> ContactType_Choices {
      get {
        return m_ContactType_Choices;
      }
    }

    #endregion

    /// <summary>
    /// Returns the same namespace string as TargetNamespace, so keep both in step if the schema
    /// namespace changes.
    /// </summary>
    public override string Namespace {
      get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }
    }

    #region Method Interfaces

    /// <summary>
    /// Returns this object itself as its runtime base, with no wrapping.
    /// </summary>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {
      return this;
    }
    #endregion

  }
}
