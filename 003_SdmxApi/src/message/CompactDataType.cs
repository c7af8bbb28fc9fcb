/*
 * Models a compact-format data message as an XML-bound object with one header and one data set.
 * The header sits in the message namespace, while the data set element is declared in the compact
 * namespace. Init gives each instance a fresh header named "Header" and leaves the data set null,
 * so a data set has to be assigned before the message has both parts. The setters rename an
 * incoming child to the element name of the slot it fills. Clone builds a new instance and calls
 * Clone on each non-null child.
 */
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.message;
using SdmxApi.compact;
namespace SdmxApi.message
{
      [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CompactDataType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, true)]
      public class CompactDataType : XmlCommonBase, IMessageType
      {
            /// <summary>
            /// Holds the header; Init fills it with a new HeaderType, and the setter passes any new
            /// value to Throw_IfPropertyIsNull before storing it.
            /// </summary>
            protected HeaderType m_Header;
            /// <summary>
            /// Typed by interface, so any IDataSetType implementation fits here; it stays null
            /// until the DataSet setter or Clone assigns it.
            /// </summary>
            protected IDataSetType m_DataSet;

            #region Constructors
            public CompactDataType()
            {
                  _elementName = "CompactDataType";
                  // Init runs after _elementName is set in both constructors, so the element name
                  // is already in place when the children are created.
                  Init();
            }
            public CompactDataType(string elementName)
            {
                  _elementName = elementName;
                  Init();
            }
            #endregion

            #region IXmlObject Members
            protected override void Init()
            {
                  Registration.iRegistrationIndicator = 0;
                  m_Header = new HeaderType("Header");
                  // Unlike the header, no default data set is built, so reading DataSet on a new
                  // instance returns null.
                  m_DataSet = null;
            }

            public override object Clone()
            {
                  // The new instance's own Init has already created a fresh header, and the next
                  // lines replace it.
                  CompactDataType newC = new CompactDataType(_elementName);
                  // Resetting to null first means a source with a null header yields a copy with a
                  // null header, not the fresh one Init made.
                  newC.m_Header = null;
                  if(m_Header != null)
                        newC.m_Header = (HeaderType)(m_Header.Clone());
                  newC.m_DataSet = null;
                  if(m_DataSet != null)
                        newC.m_DataSet = (IDataSetType)(m_DataSet.Clone());
                  return newC;
            }

            protected override string TargetNamespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
                  }
            }
            #endregion

            #region Properties
            #region Element Header
            [ElementInfoSeqClsMnd("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlElementType.Element, typeof(HeaderType), true)]
             public HeaderType Header
             {
                  get
                  {
                        return  m_Header;
                  }
                  set
                  {
                        Throw_IfPropertyIsNull(value, "Header"); 
                        if (value != null)
                              base.SetElementName(value, "Header");
                        m_Header = value;
                  }
            }
            #endregion
            #region Element DataSet
            /// <summary>
            /// Because the property type is an interface, this attribute names the compact
            /// ClassFactory type and its IDataSetTypeCreateObject method as the source of concrete
            /// data set objects.
            /// </summary>
            [ElementInfoSeqAbsClsMnd("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact", XmlElementType.Element, typeof(SdmxApi.compact.ClassFactory), "IDataSetTypeCreateObject")]
             public IDataSetType DataSet
             {
                  get
                  {
                        return  m_DataSet;
                  }
                  set
                  {
                        Throw_IfPropertyIsNull(value, "DataSet"); 
                        if (value != null)
                        {
                              // The setter takes the underlying XmlObjectBase through GetBase and
                              // renames that to "DataSet", since the interface value itself is not
                              // the base object.
                              base.SetElementName(value.GetBase(), "DataSet");
                        }
                        m_DataSet = value;
                  }
            }
            #endregion
            #region Common Library Properties

            /// <summary>
            /// Returns the same namespace as TargetNamespace, so the element and its content report
            /// one namespace.
            /// </summary>
            public override string Namespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
                  }
            }

            public override XmlObjectBase GetBase()
            {
                  return this;
            }
            #endregion
            #endregion

      }
}
