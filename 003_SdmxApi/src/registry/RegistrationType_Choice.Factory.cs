using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	//This choice is used for specifying a flow or reporting arrangement.
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement,"RegistrationType_Choice","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",false,false)]
	public class RegistrationType_Choice: XmlCommonBase
	{

		///<summary >
		///The XML mapping is DataflowRef : QName : Optional
		///</summary>
		///<value >
		///Type: DataflowRefType </br>
		///Value is Mandatory </br>
		///The XML mapping is DataflowRef : QName : Optional
		///</value>
		protected DataflowRefType m_DataflowRef;

		///<summary >
		///The XML mapping is MetadataflowRef : QName : Optional
		///</summary>
		///<value >
		///Type: MetadataflowRefType </br>
		///Value is Mandatory </br>
		///The XML mapping is MetadataflowRef : QName : Optional
		///</value>
		protected MetadataflowRefType m_MetadataflowRef;

		///<summary >
		///The XML mapping is ProvisionAgreementRef : QName : Optional
		///</summary>
		///<value >
		///Type: ProvisionAgreementRefType </br>
		///Value is Mandatory </br>
		///The XML mapping is ProvisionAgreementRef : QName : Optional
		///</value>
		protected ProvisionAgreementRefType m_ProvisionAgreementRef;

		/// <summary>
		/// This holds the name of the chosen alternative among the flow and agreement references,
		/// or "" when none is set.
		/// </summary>
		protected string _validElement;

		public RegistrationType_Choice():base()
		{
			_elementName = "RegistrationType_Choice";
			Init();
		}
		public RegistrationType_Choice( string elementName):base()
		{
			_elementName = elementName;
			Init();
		}
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_DataflowRef = null;
			m_MetadataflowRef = null;
			m_ProvisionAgreementRef = null;
			_validElement = "";
		}
		/// <summary>
		/// All three references are cleared so that only the one being assigned survives.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_DataflowRef = null;
			m_MetadataflowRef = null;
			m_ProvisionAgreementRef = null;
			_validElement = selectedElement;
		}

		public override object Clone()
		{
			RegistrationType_Choice l_container = new RegistrationType_Choice(_elementName);
			l_container.m_DataflowRef = null;
			if (m_DataflowRef != null) l_container.m_DataflowRef = (DataflowRefType)m_DataflowRef.Clone();
			l_container.m_MetadataflowRef = null;
			if (m_MetadataflowRef != null) l_container.m_MetadataflowRef = (MetadataflowRefType)m_MetadataflowRef.Clone();
			l_container.m_ProvisionAgreementRef = null;
			if (m_ProvisionAgreementRef != null) l_container.m_ProvisionAgreementRef = (ProvisionAgreementRefType)m_ProvisionAgreementRef.Clone();
			// The selected element is copied along with the cloned reference.
			l_container._validElement = _validElement;
			return l_container;
		}
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}
		[ElementInfoChoiceClsOpt("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(DataflowRefType))]
		public DataflowRefType DataflowRef
		{
			set
			{
				// A null value clears the whole choice, including any other alternative set
				// earlier.
				ClearChoice((value == null) ? "" : "DataflowRef");
				if (value == null) m_DataflowRef = null; else
				{
					SetElementName( value, "DataflowRef");
					m_DataflowRef = value;
				}
			}
			get
			{
				return m_DataflowRef;
			}
		}
		[ElementInfoChoiceClsOpt("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(MetadataflowRefType))]
		public MetadataflowRefType MetadataflowRef
		{
			set
			{
				ClearChoice((value == null) ? "" : "MetadataflowRef");
				if (value == null) m_MetadataflowRef = null; else
				{
					SetElementName( value, "MetadataflowRef");
					m_MetadataflowRef = value;
				}
			}
			get
			{
				return m_MetadataflowRef;
			}
		}
		[ElementInfoChoiceClsOpt("ProvisionAgreementRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(ProvisionAgreementRefType))]
		public ProvisionAgreementRefType ProvisionAgreementRef
		{
			set
			{
				ClearChoice((value == null) ? "" : "ProvisionAgreementRef");
				if (value == null) m_ProvisionAgreementRef = null; else
				{
					SetElementName( value, "ProvisionAgreementRef");
					m_ProvisionAgreementRef = value;
				}
			}
			get
			{
				return m_ProvisionAgreementRef;
			}
		}
		/// <summary>
		/// The value matches the element name used in the matching setter.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get { return _validElement; }
		}
		public override string Namespace
		{
			get { return  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
