using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.message
{
	//The UtilityDataType provides the structure of the SDMXML utility data. It refers to the UtilityHeaderType and the UtilityDataSetType.
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"UtilityDataType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message",true,true)]
	public class UtilityDataType: XmlCommonBase,IMessageType
	{

		///<summary >
		///The XML mapping is Header : QName : One
		///</summary>
		///<value >
		///Type: HeaderType </br>
		///Value is Mandatory </br>
		///The XML mapping is Header : QName : One
		///</value>
		protected HeaderType m_Header;

		///<summary >
		///The XML mapping is DataSet : QName : One
		///</summary>
		///<value >
		///Type: IDataSetType </br>
		///Value is Mandatory </br>
		///The XML mapping is DataSet : QName : One
		///</value>
		protected utility.IDataSetType m_DataSet;

		public UtilityDataType():base()
		{
			_elementName = "UtilityDataType";
			Init();
		}
		public UtilityDataType( string elementName):base()
		{
			_elementName = elementName;
			Init();
		}
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// The header is created up front, so a new message always has one. The data set stays
			// null until it is assigned.
			m_Header = new HeaderType("Header");
			m_DataSet = null;
		}

		public override object Clone()
		{
			UtilityDataType l_container = new UtilityDataType(_elementName);
			l_container.m_Header = null;
			if (m_Header != null) l_container.m_Header = (HeaderType)m_Header.Clone();
			l_container.m_DataSet = null;
			// The data set is held only as an interface, so it is cloned through ICloneable. This
			// cast throws if the concrete type does not implement it.
			if (m_DataSet != null) l_container.m_DataSet = (utility.IDataSetType)((ICloneable)m_DataSet).Clone();
			return l_container;
		}
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
			}
		}
		[ElementInfoSeqClsMnd("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlElementType.Element, typeof(HeaderType), true)]
		public HeaderType Header
		{
			set
			{
				// Both Header and DataSet are mandatory, so assigning null is rejected.
				Throw_IfPropertyIsNull(value, "Header");
				if (value != null) SetElementName(value, "Header");
				m_Header = value;
			}
			get
			{
				return m_Header;
			}
		}
		/// <summary>
		/// DataSet is declared as an abstract element, and its concrete type is created through the
		/// ClassFactory method named in the attribute.
		/// </summary>
		[ElementInfoSeqAbsClsMnd("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility", XmlElementType.Element, typeof(utility.ClassFactory), "IDataSetTypeCreateObject")]
		public utility.IDataSetType DataSet
		{
			set
			{
				Throw_IfPropertyIsNull(value, "DataSet");
				// The name is set on the base object, so the data set serializes as "DataSet"
				// whatever name it had before.
				if (value != null) SetElementName(value.GetBase(), "DataSet");
				m_DataSet = value;
			}
			get
			{
				return m_DataSet;
			}
		}
		public override string Namespace
		{
			get { return  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
