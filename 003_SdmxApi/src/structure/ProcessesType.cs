/*
 * Wraps the list of Process elements of the SDMX 2.0 structure namespace in one object for the
 * Liquid XML runtime; Init creates the list empty and Clone copies it deeply.
 */
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ProcessesType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class ProcessesType: XmlCommonBase
	{
		protected XmlObjectCollection<ProcessType> m_Processs;

		public ProcessesType(): base() 
		{
			_elementName = "ProcessesType";
			this.Init();
		}

		public ProcessesType(string elementName): base() 
		{
			_elementName = elementName;
			this.Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// A lower bound of 1 marks at least one Process as expected, yet the collection still
			// starts with no entries.
			m_Processs = new XmlObjectCollection<ProcessType>("Process", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
		}

		public override object Clone()
		{
			// Each ProcessType is cloned into the new object, so the copy and the original share
			// no process objects.
			ProcessesType objectClone = new ProcessesType(_elementName);
			foreach (ProcessType Process in this.m_Processs)
			{
				objectClone.m_Processs.Add((ProcessType) Process.Clone());
			}
			return objectClone;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}

		[ElementInfoSeqClsColAttribute("Process", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<ProcessType> Processs
		{
			get
			{
				return m_Processs;
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

}
