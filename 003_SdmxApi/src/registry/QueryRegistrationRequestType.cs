/*
 * Holds a registry query-registration request as a query type value plus one mandatory choice
 * object. Init gives both of them defaults, so a new instance starts with DataSets and an empty
 * choice. The two constructors differ only in the element name they record before calling Init.
 * Clone uses the element-name constructor so the copy keeps the same name, then replaces the fresh
 * defaults with this object's query type and a clone of its choice.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "QueryRegistrationRequestType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
	public class QueryRegistrationRequestType : XmlCommonBase
	{
		protected Enumerations.QueryTypeType m_QueryType;
		protected QueryRegistrationRequestType_Choice m_QueryRegistrationRequestType_Choice;

		public QueryRegistrationRequestType() 
		{ 
			_elementName = "QueryRegistrationRequestType";
			Init();
		}

		public QueryRegistrationRequestType(string elementName) 
		{ 
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// A new request reports DataSets until a caller assigns another QueryType.
			m_QueryType = Enumerations.QueryTypeType.DataSets;
			m_QueryRegistrationRequestType_Choice = new QueryRegistrationRequestType_Choice("QueryRegistrationRequestType_Choice");
		}

		public override Object Clone()
		{
			QueryRegistrationRequestType objNew = new QueryRegistrationRequestType(_elementName);
			objNew.m_QueryType = this.m_QueryType;
			// This discards the choice that the new object's Init created, so a null source choice
			// stays null in the copy instead of leaving a default one behind.
			objNew.m_QueryRegistrationRequestType_Choice = null;
			if ( m_QueryRegistrationRequestType_Choice != null ) objNew.m_QueryRegistrationRequestType_Choice = (QueryRegistrationRequestType_Choice) m_QueryRegistrationRequestType_Choice.Clone();
			return objNew;
		}

		protected override string TargetNamespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		[ElementInfoSeqEnumMnd("QueryType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", typeof(Enumerations), "QueryTypeTypeFromString", "QueryTypeTypeToString")]
		public Enumerations.QueryTypeType QueryType
		{
			get
			{
				return m_QueryType;
			}
			set
			{
				m_QueryType = value;
			}
		}

		[ElementInfoSeqClsMnd("QueryRegistrationRequestType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(QueryRegistrationRequestType_Choice), false)]
		public QueryRegistrationRequestType_Choice QueryRegistrationRequestType_Choice
		{
			get
			{
				return m_QueryRegistrationRequestType_Choice;
			}

			set
			{
				// The choice is mandatory in the sequence, so a null value goes to
				// Throw_IfPropertyIsNull before it can replace the current choice.
				Throw_IfPropertyIsNull(value, "QueryRegistrationRequestType_Choice");
				m_QueryRegistrationRequestType_Choice = value;
			}
		}

		public override String Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		public override XmlObjectBase GetBase() { return this; }
	}

}
