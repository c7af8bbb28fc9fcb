/*
 * Wraps a list of MetadataflowType objects written as Metadataflow elements and has no attributes
 * of its own. Init creates the collection for both constructors, and Clone copies each item
 * through its own Clone.
 */
namespace SdmxApi.structure {
	using LiquidTechnologies.Runtime.Net20;


	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "MetadataflowsType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class MetadataflowsType : XmlCommonBase
	{
		protected XmlObjectCollection<MetadataflowType> m_Metadataflows;


		public MetadataflowsType()
			: base()
		{
			_elementName = "MetadataflowsType";
			Init();
		}


		public MetadataflowsType(string elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		}


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// The collection is created only here; the Metadataflows property returns this object
			// and has no setter to replace it.
			m_Metadataflows = new XmlObjectCollection<MetadataflowType>("Metadataflow", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		}


		public override object Clone()
		{
			MetadataflowsType instance = new MetadataflowsType(_elementName) ;
			// Items are cloned one by one into the new instance's empty collection, so the copy
			// shares no flow objects with its source.
			foreach(MetadataflowType item in m_Metadataflows)
				instance.m_Metadataflows.Add((MetadataflowType)item.Clone());
			return instance;
		}


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}



		#region Attribute Properties


		#endregion Attribute Properties



		#region Element Properties

		[ElementInfoSeqClsColAttribute("Metadataflow", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<MetadataflowType> Metadataflows
		{
			get
			{
				return m_Metadataflows;
			}
		}
		#endregion Element Properties


		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}


		public override XmlObjectBase GetBase()
		{
			return (XmlObjectBase)this;
		}
	}
}
