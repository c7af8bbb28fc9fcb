using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
  /// <summary>
  /// &lt;xs:element name="AgenciesType"&gt;<br />
  ///  This type is used in the structure queries response, to return a Agency List. Could contain SDMX Organisation (i.e. Agency)<br />
  /// &lt;xs:annotation&gt;<br />
  /// &lt;/xs:annotation&gt;<br />
  /// &lt;xs:complexType&gt;<br />
  /// &lt;xs:sequence&gt;<br />
  /// &lt;xs:element name="Agency" type="OrganisationType" maxOccurs="unbounded"/&gt;<br />
  /// &lt;/xs:sequence&gt;<br />
  /// &lt;/xs:complexType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "AgenciesType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
  public class AgenciesType : XmlCommonBase
  {
    protected XmlObjectCollection<OrganisationType> m_Agencys;

    /// <summary>
    /// Constructor
    /// </summary>
    public AgenciesType()
      : base()
    {
      // Fallback element name used when no name is passed in. The parent normally supplies
      // "Agencies" or a similar name through the other constructor.
      _elementName = "AgenciesType";
      Init();
    }

    /// <summary>
    /// Create an instance specifying the name to use for this instance
    /// of this child object when it is serialized as part of its parent
    /// </summary>
    /// <param name='elementName'>The name to use when creating this object as XML</param>
    public AgenciesType(string elementName) : base()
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

      /// Element m_Agencys
      m_Agencys = new XmlObjectCollection<OrganisationType>("Agency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
    }


    /// <summary>
    /// Returns a deep clone of this instance
    /// </summary>
    /// <returns>Returns a deep clone of this instance</returns>
    public override object Clone()
    {
      // Each OrganisationType is cloned, so editing an agency in the copy leaves the source
      // unchanged.
      AgenciesType newInst = new AgenciesType(_elementName);
      foreach (OrganisationType v in m_Agencys)
        newInst.m_Agencys.Add((OrganisationType)v.Clone());
      return newInst;
    }


    /// <summary>
    /// Return the XML namespace associated with this xml object
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
      }
    }


    /// <summary>
    /// &lt;xs:element name="Agency" type="OrganisationType" maxOccurs="unbounded"/&gt;<br />
    /// </summary>
    [ElementInfoSeqClsCol("Agency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<OrganisationType> Agencys
    {
      get
      {
        return m_Agencys;
      }
    }






    /// <summary>
    /// The namespace this type belongs to
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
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
