using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.generic
{
	//ObsType defines the data structure for observed values in a GenericDataSet..
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"ObsType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic",true,false)]
	public class ObsType: XmlCommonBase
	{

		///<summary >
		///The XML mapping is Time : QName : One
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///The XML mapping is Time : QName : One
		///</value>
		protected string m_Time;

		///<summary >
		///The XML mapping is ObsValue : QName : Optional
		///</summary>
		///<value >
		///Type: ObsValueType </br>
		///Value is Mandatory </br>
		///The XML mapping is ObsValue : QName : Optional
		///</value>
		protected ObsValueType m_ObsValue;

		///<summary >
		///The XML mapping is Attributes : QName : Optional
		///</summary>
		///<value >
		///Type: ValuesType </br>
		///Value is Mandatory </br>
		///The XML mapping is Attributes : QName : Optional
		///</value>
		protected ValuesType m_Attributes;

		///<summary >
		///The XML mapping is Annotations : QName : Optional
		///</summary>
		///<value >
		///Type: common.AnnotationsType </br>
		///Value is Mandatory </br>
		///The XML mapping is Annotations : QName : Optional
		///</value>
		protected common.AnnotationsType m_Annotations;

		public ObsType():base()
		{
			_elementName = "ObsType";
			Init();
		}
		public ObsType( string elementName):base()
		{
			_elementName = elementName;
			Init();
		}
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Time is mandatory and has no validity flag. It always holds a value, starting empty.
			m_Time = "";
			m_ObsValue = null;
			m_Attributes = null;
			m_Annotations = null;
		}

		public override object Clone()
		{
			// The child elements are cloned rather than shared, so editing the copy leaves the
			// original unchanged.
			ObsType l_container = new ObsType(_elementName);
			l_container.m_Time = m_Time;
			l_container.m_ObsValue = null;
			if (m_ObsValue != null) l_container.m_ObsValue = (ObsValueType)m_ObsValue.Clone();
			l_container.m_Attributes = null;
			if (m_Attributes != null) l_container.m_Attributes = (ValuesType)m_Attributes.Clone();
			l_container.m_Annotations = null;
			if (m_Annotations != null) l_container.m_Annotations = (common.AnnotationsType)m_Annotations.Clone();
			return l_container;
		}
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";
			}
		}
		[ElementInfoSeqPrimMnd("Time", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse,"", -1 ,-1,"","","","", -1 )]
		public string Time
		{
			set
			{
				// Time is collapsed, so "  2000 -01 " is stored as "2000 -01".
				value = WhitespaceUtils.Collapse(value);
				m_Time =  value;
			}
			get
			{
				return m_Time;
			}
		}
		[ElementInfoSeqClsOpt("ObsValue", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlElementType.Element, typeof(ObsValueType))]
		public ObsValueType ObsValue
		{
			set
			{
				// Assigning null removes the optional element. Any other value is renamed to
				// "ObsValue" before it is stored.
				if (value == null) m_ObsValue = null; else
				{
					SetElementName( value, "ObsValue");
					m_ObsValue = value;
				}
			}
			get
			{
				return m_ObsValue;
			}
		}
		[ElementInfoSeqClsOpt("Attributes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlElementType.Element, typeof(ValuesType))]
		public ValuesType Attributes
		{
			set
			{
				// Assigning null drops the attributes. Otherwise the value is stored under the
				// element name "Attributes".
				if (value == null) m_Attributes = null; else
				{
					SetElementName( value, "Attributes");
					m_Attributes = value;
				}
			}
			get
			{
				return m_Attributes;
			}
		}
		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlElementType.Element, typeof(common.AnnotationsType))]
		public common.AnnotationsType Annotations
		{
			set
			{
				// Assigning null drops the annotations. Otherwise the value is stored under the
				// element name "Annotations".
				if (value == null) m_Annotations = null; else
				{
					SetElementName( value, "Annotations");
					m_Annotations = value;
				}
			}
			get
			{
				return m_Annotations;
			}
		}
		public override string Namespace
		{
			get { return  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
