using System.Xml.Schema;
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.message
{
  /// <summary>
  /// &lt;xs:element name="UtilityData"&gt;<br />
  /// &lt;xs:annotation&gt;<br />
  /// &lt;/xs:annotation&gt;<br />
  /// &lt;xs:complexType&gt;<br />
  /// &lt;xs:sequence&gt;<br />
  /// &lt;xs:element name="Header" type="HeaderType"/&gt;<br />
  /// &lt;xs:element ref="util:DataSet"/&gt;<br />
  /// &lt;/xs:sequence&gt;<br />
  /// &lt;/xs:complexType&gt;<br />
  /// &lt;/xs:element&gt;<br />
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "UtilityData", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, true)]
  public class UtilityData : XmlCommonBase, IMessageType, XmlObjectInterface, ICloneable
  {
    protected HeaderType m_Header;
    protected SdmxApi.utility.IDataSetType m_DataSet;

    /// <summary>
    /// Constructor
    /// </summary>
    public UtilityData()
      : base()
    {
      // Used as the tag when this message is the document root; the attribute above marks this
      // type as a root-capable element.
      _elementName = "UtilityData";
      Init();
    }

    /// <summary>
    /// Create an instance specifying the name to use for this instance
    /// of this child object when it is serialized as part of its parent
    /// </summary>
    /// <param name='elementName'>The name to use when creating this object as XML</param>
    public UtilityData(string elementName) : base()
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

      /// Element m_Header
      m_Header = new HeaderType("Header");

      /// Element m_DataSet
      m_DataSet = null;
    }


    /// <summary>
    /// Returns a deep clone of this instance
    /// </summary>
    /// <returns>Returns a deep clone of this instance</returns>
    public override object Clone()
    {
      UtilityData newInst = new UtilityData(_elementName);
      /// Clone Header
      newInst.m_Header = null;
      // The copy's Header is set to null first and then cloned only if the source has one, so a
      // source without a Header gives a copy without one rather than a fresh default.
      if (m_Header != null) newInst.m_Header = (HeaderType)m_Header.Clone();
      /// Clone DataSet
      newInst.m_DataSet = null;
      // DataSet is typed by an interface, so it is cast to ICloneable to clone it. The concrete
      // object must implement ICloneable, or this cast throws.
      if (m_DataSet != null) newInst.m_DataSet = (SdmxApi.utility.IDataSetType)((ICloneable)m_DataSet).Clone();
      return newInst;
    }


    /// <summary>
    /// Return the XML namespace associated with this xml object
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
      }
    }


    /// <summary>
    /// &lt;xs:element name="Header" type="HeaderType"/&gt;<br />
    /// </summary>
    [ElementInfoSeqClsMnd("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(HeaderType), true)]
    public HeaderType Header
    {
      get
      {
        return m_Header;
      }
      set
      {
        // Header is mandatory, so a null value is rejected here rather than failing later when the
        // message is written.
        base.Throw_IfPropertyIsNull(value, "Header");
        // The assigned object is renamed to "Header" regardless of the name it was built with, so
        // it serializes under the tag the schema expects.
        if (value != null) base.SetElementName(value, "Header");
        m_Header = value;
      }
    }


    /// <summary>
    /// &lt;xs:element ref="util:DataSet"/&gt;<br />
    /// </summary>
    [ElementInfoSeqAbsClsMnd("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.utility.ClassFactory), "IDataSetTypeCreateObject")]
    public SdmxApi.utility.IDataSetType DataSet
    {
      get
      {
        return m_DataSet;
      }
      set
      {
        // The value is cast to Object because the check takes an object and DataSet is an
        // interface type.
        base.Throw_IfPropertyIsNull((Object)value, "DataSet");
        if (value != null)
        {
          // GetBase gives the underlying XML object behind the interface. Renaming it to "DataSet"
          // sets the tag the concrete data set type will be written with.
          base.SetElementName(value.GetBase(), "DataSet");
        }
        m_DataSet = value;
      }
    }





    /// <summary>
    /// The namespace this type belongs to
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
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
