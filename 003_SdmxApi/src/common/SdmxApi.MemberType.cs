namespace SdmxApi.common
{
	using LiquidTechnologies.Runtime.Net20;
	using System;

	/// <summary>
	/// A set of dimension values.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MemberType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", true, false)]
	public class MemberType : XmlCommonBase
	{
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Init sets IsIncluded to true, matching the schema default, so values read as a
			// selection unless set explicitly.
			m_IsIncluded = true;
			m_ComponentRef = "";
			// MemberValue collection allows zero to unbounded items; an empty member is valid.
			m_MemberValues = new XmlObjectCollection<MemberValueType>("MemberValue", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", 0, -1, false);
		}
		
		public override System.Object Clone()
		{
			MemberType obj = new MemberType(_elementName);
			
			((MemberType)obj).m_IsIncluded = m_IsIncluded;
			((MemberType)obj).m_ComponentRef = m_ComponentRef;
			foreach(MemberValueType item in ((MemberType)this).m_MemberValues)
			{
				((MemberType)obj).m_MemberValues.Add((MemberValueType)item.Clone());
			}
			
			return obj;
		}

		public MemberType()
		{
			_elementName = "MemberType";
			Init();
		}

		public MemberType(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
			}
		}

		protected bool m_IsIncluded;

		/// <summary>
		/// <xs:attribute name="isIncluded" type="xs:boolean" use="optional" default="true">
		/// 	<xs:annotation>
		/// 		<xs:documentation>An indicator to show if the coded values are a selection of certain values (true) or to be excluded (false)</xs:documentation>
		/// 	</xs:annotation>
		/// </xs:attribute>
		/// </summary>
		[AttributeInfoPrimitive("isIncluded", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsIncluded
		{
			get
			{
				return m_IsIncluded;
			}

			set
			{
				m_IsIncluded = value;
			}
		}

		protected string m_ComponentRef;

		/// <summary>
		/// <xs:element name="ComponentRef" minOccurs="1" maxOccurs="1">
		/// 	<xs:annotation>
		/// 		<xs:documentation>This is the identifier of the dimension for which the members are being provided.</xs:documentation>
		/// 	</xs:annotation>
		/// </xs:element>
		/// </summary>
		[ElementInfoSeqPrimMnd("ComponentRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string ComponentRef
		{
			get
			{
				return m_ComponentRef;
			}

			set
			{
				// Preserve leaves the whitespace as it is, so leading or trailing spaces reach the
				// restriction check unchanged.
				value = WhitespaceUtils.Preserve(value);
				// The value is checked against the identifier pattern before it is stored, so a
				// rejected value leaves the old ComponentRef in place.
				CheckElementRestriction(0, value);
				m_ComponentRef = value;
			}
		}

		protected XmlObjectCollection<MemberValueType> m_MemberValues;

		/// <summary>
		/// <xs:element name="MemberValue" type="common:MemberValueType" minOccurs="0" maxOccurs="unbounded">
		/// 	<xs:annotation>
		/// 		<xs:documentation>An individual dimension value that is either to be included or excluded from a set.</xs:documentation>
		/// 	</xs:annotation>
		/// </xs:element>
		/// </summary>
		[ElementInfoSeqClsCol("MemberValue", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<MemberValueType> MemberValues
		{
			get
			{
				return m_MemberValues;
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
			}
		}

		public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
