using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
  /// <summary>
  /// &lt;xs:element name="StatusMessageType"&gt;<br />
  /// &lt;xs:complexType&gt;<br />
  /// &lt;xs:sequence&gt;<br />
  /// &lt;xs:element name="MessageText" type="common:TextType" maxOccurs="unbounded"/&gt;<br />
  /// &lt;/xs:sequence&gt;<br />
  /// &lt;xs:attribute name="status" type="StatusType" default="Success"/&gt;<br />
  /// &lt;/xs:complexType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StatusMessageType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
  public class StatusMessageType : XmlCommonBase
  {
    /// <summary>
    /// Holds an enum, so copies and assignments carry the value itself, with no shared state.
    /// </summary>
    protected Enumerations.StatusType m_Status;
    protected XmlObjectCollection<SdmxApi.common.TextType> m_MessageTexts;

    /// <summary>
    /// Constructor
    /// </summary>
    public StatusMessageType()
      : base()
    {
      _elementName = "StatusMessageType";
      Init();
    }

    /// <summary>
    /// Create an instance specifying the name to use for this instance
    /// of this child object when it is serialized as part of its parent
    /// </summary>
    /// <param name='elementName'>The name to use when creating this object as XML</param>
    public StatusMessageType(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Initialises the object
    /// </summary>
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0x00000000;

      /// Element m_Status
      m_Status = Enumerations.StatusType.Success;

      /// Element m_MessageTexts
      m_MessageTexts = new XmlObjectCollection<SdmxApi.common.TextType>("MessageText", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
    }


    /// <summary>
    /// Returns a deep clone of this instance
    /// </summary>
    /// <returns>Returns a deep clone of this instance</returns>
    public override object Clone()
    {
      StatusMessageType newInst = new StatusMessageType(_elementName);
      // The status is copied as it is, before the texts. Each text is cloned below, so the copy
      // and the source can be edited independently.
      newInst.m_Status = m_Status;
      foreach (SdmxApi.common.TextType v in m_MessageTexts)
        newInst.m_MessageTexts.Add((SdmxApi.common.TextType)v.Clone());
      return newInst;
    }


    /// <summary>
    /// Return the XML namespace associated with this xml object
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }


    /// <summary>
    /// &lt;xs:attribute name="status" type="StatusType" default="Success"/&gt;<br />
    /// </summary>
    [AttributeInfoEnum("status", "", typeof(Enumerations), "StatusTypeFromString", "StatusTypeToString", null)]
    public Enumerations.StatusType Status
    {
      get
      {
        return m_Status;
      }
      set
      {
        // Any value of the enum is accepted with no check.
        m_Status = value;
      }
    }


    /// <summary>
    /// &lt;xs:element name="MessageText" type="common:TextType" maxOccurs="unbounded"/&gt;<br />
    /// </summary>
    [ElementInfoSeqClsCol("MessageText", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<SdmxApi.common.TextType> MessageTexts
    {
      get
      {
        return m_MessageTexts;
      }
    }





    /// <summary>
    /// The namespace this type belongs to
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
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
