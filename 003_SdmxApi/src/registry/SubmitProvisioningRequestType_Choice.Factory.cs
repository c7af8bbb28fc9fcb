using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	//This is a type for a choice of SDMXRef types.
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement,"SubmitProvisioningRequestType_Group","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",false,false)]
	public class SubmitProvisioningRequestType_Group: XmlCommonBase
	{

		///<summary >
		///The XML mapping is ProvisionAgreement : QName : Optional
		///</summary>
		///<value >
		///Type: ProvisionAgreementType </br>
		///Value is Mandatory </br>
		///The XML mapping is ProvisionAgreement : QName : Optional
		///</value>
		protected ProvisionAgreementType m_ProvisionAgreement;

		///<summary >
		///The XML mapping is DataProviderRef : QName : Optional
		///</summary>
		///<value >
		///Type: DataProviderRefType </br>
		///Value is Mandatory </br>
		///The XML mapping is DataProviderRef : QName : Optional
		///</value>
		protected DataProviderRefType m_DataProviderRef;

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
		///The XML mapping is MetadatataflowRef : QName : Optional
		///</summary>
		///<value >
		///Type: MetadataflowRefType </br>
		///Value is Mandatory </br>
		///The XML mapping is MetadatataflowRef : QName : Optional
		///</value>
		protected MetadataflowRefType m_MetadatataflowRef;

		/// <summary>
		/// This holds the name of the one chosen alternative, or "" when none is set.
		/// </summary>
		protected string _validElement;

		public SubmitProvisioningRequestType_Group():base()
		{
			_elementName = "SubmitProvisioningRequestType_Group";
			Init();
		}
		public SubmitProvisioningRequestType_Group( string elementName):base()
		{
			_elementName = elementName;
			Init();
		}
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_ProvisionAgreement = null;
			m_DataProviderRef = null;
			m_DataflowRef = null;
			m_MetadatataflowRef = null;
			_validElement = "";
		}
		/// <summary>
		/// This enforces the choice: all alternatives are dropped before one is stored, so at most
		/// one is ever non-null.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_ProvisionAgreement = null;
			m_DataProviderRef = null;
			m_DataflowRef = null;
			m_MetadatataflowRef = null;
			_validElement = selectedElement;
		}

		public override object Clone()
		{
			SubmitProvisioningRequestType_Group l_container = new SubmitProvisioningRequestType_Group(_elementName);
			l_container.m_ProvisionAgreement = null;
			if (m_ProvisionAgreement != null) l_container.m_ProvisionAgreement = (ProvisionAgreementType)m_ProvisionAgreement.Clone();
			l_container.m_DataProviderRef = null;
			if (m_DataProviderRef != null) l_container.m_DataProviderRef = (DataProviderRefType)m_DataProviderRef.Clone();
			l_container.m_DataflowRef = null;
			if (m_DataflowRef != null) l_container.m_DataflowRef = (DataflowRefType)m_DataflowRef.Clone();
			l_container.m_MetadatataflowRef = null;
			if (m_MetadatataflowRef != null) l_container.m_MetadatataflowRef = (MetadataflowRefType)m_MetadatataflowRef.Clone();
			// The copy reports the same selected element as the original.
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
		[ElementInfoChoiceClsOpt("ProvisionAgreement", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(ProvisionAgreementType))]
		public ProvisionAgreementType ProvisionAgreement
		{
			set
			{
				// Assigning null clears every alternative, not just this one, and leaves no
				// selection.
				ClearChoice((value == null) ? "" : "ProvisionAgreement");
				if (value == null) m_ProvisionAgreement = null; else
				{
					// The element is renamed so it serializes under this alternative's name.
					SetElementName( value, "ProvisionAgreement");
					m_ProvisionAgreement = value;
				}
			}
			get
			{
				return m_ProvisionAgreement;
			}
		}
		[ElementInfoChoiceClsOpt("DataProviderRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(DataProviderRefType))]
		public DataProviderRefType DataProviderRef
		{
			set
			{
				ClearChoice((value == null) ? "" : "DataProviderRef");
				if (value == null) m_DataProviderRef = null; else
				{
					SetElementName( value, "DataProviderRef");
					m_DataProviderRef = value;
				}
			}
			get
			{
				return m_DataProviderRef;
			}
		}
		[ElementInfoChoiceClsOpt("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(DataflowRefType))]
		public DataflowRefType DataflowRef
		{
			set
			{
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
		/// <summary>
		/// The element name is spelled "MetadatataflowRef" in the attribute, the field and the
		/// selection string alike, so all three must stay in step.
		/// </summary>
		[ElementInfoChoiceClsOpt("MetadatataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(MetadataflowRefType))]
		public MetadataflowRefType MetadatataflowRef
		{
			set
			{
				ClearChoice((value == null) ? "" : "MetadatataflowRef");
				if (value == null) m_MetadatataflowRef = null; else
				{
					SetElementName( value, "MetadatataflowRef");
					m_MetadatataflowRef = value;
				}
			}
			get
			{
				return m_MetadatataflowRef;
			}
		}
		/// <summary>
		/// This returns "" when no alternative is set. Otherwise it returns the element name of the
		/// one that is.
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
