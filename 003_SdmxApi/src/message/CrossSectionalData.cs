/*
 * Represents a cross-sectional data message as an ordered pair of children, a header followed by a
 * data set, and both are marked mandatory in their attributes. Init gives every new instance a
 * ready header but leaves the data set null, so DataSet must be assigned before the message is
 * complete. Clone copies both children through their own Clone methods. The setters rename each
 * assigned child to the element name the sequence expects.
 */
using System;

namespace SdmxApi.message
{
    [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Type: Sequence
      "CrossSectionalData",
      "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",
      //--- Ref Affects them
        true,
        //--- Affected by Ref
        true)]
    public class CrossSectionalData : global::SdmxApi.XmlCommonBase, IMessageType
    {
        protected SdmxApi.message.HeaderType m_Header;
        protected SdmxApi.cross.IDataSetType m_DataSet;

        //--- Constructors ---//

        public CrossSectionalData()
        {
            _elementName = "CrossSectionalData";
            Init();
        }

        public CrossSectionalData(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        //--- Internal Methods ---//

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // The header is built here, so Header is non-null straight after construction and the
            // caller does not have to create one.
            m_Header = new SdmxApi.message.HeaderType("Header");
            // DataSet is typed as an interface, and its attribute names a class factory method for
            // the concrete type, so no default instance is created here.
            m_DataSet = null;
        }

        public override System.Object Clone()
        {
            // Passing the current element name keeps the copy under the same name, for example one
            // given through the string constructor.
            CrossSectionalData newObject = new CrossSectionalData(_elementName);
            newObject.m_Header = null;
            if (m_Header != null)
                newObject.m_Header = (SdmxApi.message.HeaderType)m_Header.Clone();
            newObject.m_DataSet = null;
            if (m_DataSet != null)
                newObject.m_DataSet = (SdmxApi.cross.IDataSetType)m_DataSet.Clone();
            return newObject;
        }

        //--- Member Properties ---//
        protected override System.String TargetNamespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMnd("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", //Namespace
           global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
       typeof(SdmxApi.message.HeaderType), true)]
        public SdmxApi.message.HeaderType Header
        {
            get { return m_Header; }
            set
            {
                // Null is refused because the element is mandatory, so the later null test only
                // guards the rename.
                Throw_IfPropertyIsNull(value, "Header");
                if (value != null)
                    SetElementName(value, "Header");
                m_Header = value;
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqAbsClsMnd("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross", //Namespace
            global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
            typeof(SdmxApi.cross.ClassFactory), "IDataSetTypeCreateObject")]
        public SdmxApi.cross.IDataSetType DataSet
        {
            get { return m_DataSet; }
            set
            {
                Throw_IfPropertyIsNull(value, "DataSet");
                // A null value has already been refused above. Because DataSet is an interface,
                // the rename goes through GetBase to reach the underlying object.
                if (value != null)
                {
                    //--- Set the element name, just in case it is not already set ---//
                    SetElementName(value.GetBase(), "DataSet");
                }
                m_DataSet = value;
            }
        }
        public override string Namespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }
        }
        public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
