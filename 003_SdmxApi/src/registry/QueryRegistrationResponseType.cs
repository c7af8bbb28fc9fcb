/*
 * Holds a registry query-registration response as a collection of query results. Init creates the
 * collection, bound to the QueryResult element. The property has only a getter, so callers fill
 * the existing collection and cannot replace it. Clone builds a new instance with the same element
 * name, whose own Init supplies an empty collection. It then adds a clone of each result, so the
 * copy shares no items with the source.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "QueryRegistrationResponseType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
	public class QueryRegistrationResponseType : XmlCommonBase
	{
		protected XmlObjectCollection<QueryResultType> m_QueryResults;

		public QueryRegistrationResponseType() 
		{ 
			_elementName = "QueryRegistrationResponseType";
			Init();
		}

		public QueryRegistrationResponseType(string elementName) 
		{ 
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_QueryResults = new XmlObjectCollection<QueryResultType>("QueryResult", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 1, -1, false);
		}

		public override Object Clone()
		{
			QueryRegistrationResponseType objNew = new QueryRegistrationResponseType(_elementName);
			// Items are cloned one by one into the new object's collection, which keeps the
			// source's order.
			foreach (QueryResultType obj in this.m_QueryResults)
				objNew.m_QueryResults.Add((QueryResultType) obj.Clone());
			return objNew;
		}

		protected override string TargetNamespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		[ElementInfoSeqClsCol("QueryResult", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<QueryResultType> QueryResults { get { return m_QueryResults; } }

		public override String Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		public override XmlObjectBase GetBase() { return this; }
	}

}
