using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	//Represents a reference to a codelist.
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"CodelistRefType","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",true,false)]
	public class CodelistRefType: XmlCommonBase
	{

		/// <summary>
		/// Each optional string element has a validity flag. The getter throws while the flag is
		/// false, and assigning through the property sets it to true.
		/// </summary>
		protected bool m_IsValidURN;
		///<summary >
		///The XML mapping is URN : QName : Optional
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///Set IsValidURN = true to set the URN property value </br>
		///The XML mapping is URN : QName : Optional
		///</value>
		protected string m_URN;

		protected bool m_IsValidAgencyID;
		///<summary >
		///The XML mapping is AgencyID : QName : Optional
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///Set IsValidAgencyID = true to set the AgencyID property value </br>
		///The XML mapping is AgencyID : QName : Optional
		///</value>
		protected string m_AgencyID;

		protected bool m_IsValidCodelistID;
		///<summary >
		///The XML mapping is CodelistID : QName : Optional
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///Set IsValidCodelistID = true to set the CodelistID property value </br>
		///The XML mapping is CodelistID : QName : Optional
		///</value>
		protected string m_CodelistID;

		protected bool m_IsValidVersion;
		///<summary >
		///The XML mapping is Version : QName : Optional
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///Set IsValidVersion = true to set the Version property value </br>
		///The XML mapping is Version : QName : Optional
		///</value>
		protected string m_Version;

		protected bool m_IsValidAlias;
		///<summary >
		///The XML mapping is Alias : QName : Optional
		///</summary>
		///<value >
		///Type: string </br>
		///Value is Mandatory </br>
		///Set IsValidAlias = true to set the Alias property value </br>
		///The XML mapping is Alias : QName : Optional
		///</value>
		protected string m_Alias;

		public CodelistRefType():base()
		{
			_elementName = "CodelistRefType";
			Init();
		}
		public CodelistRefType( string elementName):base()
		{
			_elementName = elementName;
			Init();
		}
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Every optional element starts as an empty string flagged invalid, so none is present
			// until it is set.
			m_URN = "";
			m_IsValidURN = false;
			m_AgencyID = "";
			m_IsValidAgencyID = false;
			m_CodelistID = "";
			m_IsValidCodelistID = false;
			m_Version = "";
			m_IsValidVersion = false;
			m_Alias = "";
			m_IsValidAlias = false;
		}

		public override object Clone()
		{
			// The copy keeps this instance's element name. Strings are immutable, so sharing them
			// with the copy is fine.
			CodelistRefType l_container = new CodelistRefType(_elementName);
			l_container.m_URN = m_URN;
			l_container.m_IsValidURN = m_IsValidURN;
			l_container.m_AgencyID = m_AgencyID;
			l_container.m_IsValidAgencyID = m_IsValidAgencyID;
			l_container.m_CodelistID = m_CodelistID;
			l_container.m_IsValidCodelistID = m_IsValidCodelistID;
			l_container.m_Version = m_Version;
			l_container.m_IsValidVersion = m_IsValidVersion;
			l_container.m_Alias = m_Alias;
			l_container.m_IsValidAlias = m_IsValidAlias;
			return l_container;
		}
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}
		/// <summary>
		/// URN is the only string here with the COLLAPSE rule. The others use PRESERVE.
		/// </summary>
		[ElementInfoSeqPrimOpt("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse,"", -1 ,-1,"","","","", -1 )]
		public string URN
		{
			get
			{
				if (m_IsValidURN == false) 
					throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
				// Collapsing trims leading and trailing whitespace and reduces inner runs to one
				// space, so "  a   b " becomes "a b".
				value = WhitespaceUtils.Collapse(value);
				m_IsValidURN = true;
				m_URN =  value;
			}
		}
		public bool IsValidURN
		{
			get { return m_IsValidURN; }
			set
			{
				// The flag is only touched when it changes. Assigning "" through the property
				// flips the flag to true, and the next line then sets the requested value. Turning
				// it on therefore yields an empty string, and turning it off discards the stored
				// value.
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		}
		[ElementInfoSeqPrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidAgencyID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1 ,-1,"","","","", -1 )]
		public string AgencyID
		{
			get
			{
				if (m_IsValidAgencyID == false) 
					throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set
			{
				// This checks the value against the element's restriction. The pattern ends in
				// "*", so an empty string passes, which the IsValidAgencyID toggle relies on.
				CheckElementRestriction(1, value);
				// Under PRESERVE the value is stored with its whitespace unchanged.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidAgencyID = true;
				m_AgencyID =  value;
			}
		}
		public bool IsValidAgencyID
		{
			get { return m_IsValidAgencyID; }
			set
			{
				if (value != m_IsValidAgencyID)
				{
					AgencyID = "";
					m_IsValidAgencyID = value;
				}
			}
		}
		[ElementInfoSeqPrimOpt("CodelistID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCodelistID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1 ,-1,"","","","", -1 )]
		public string CodelistID
		{
			get
			{
				if (m_IsValidCodelistID == false) 
					throw new LtInvalidStateException("The Property CodelistID is not valid. Set CodelistIDValid = true");
				return m_CodelistID;
			}
			set
			{
				// Same pattern as AgencyID, so the empty string set by IsValidCodelistID passes.
				CheckElementRestriction(2, value);
				value = WhitespaceUtils.Preserve(value);
				m_IsValidCodelistID = true;
				m_CodelistID =  value;
			}
		}
		public bool IsValidCodelistID
		{
			get { return m_IsValidCodelistID; }
			set
			{
				if (value != m_IsValidCodelistID)
				{
					CodelistID = "";
					m_IsValidCodelistID = value;
				}
			}
		}
		[ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,"", -1 ,-1,"","","","", -1 )]
		public string Version
		{
			get
			{
				if (m_IsValidVersion == false) 
					throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set
			{
				// Version has no pattern, so no restriction check runs before storing.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;
				m_Version =  value;
			}
		}
		public bool IsValidVersion
		{
			get { return m_IsValidVersion; }
			set
			{
				if (value != m_IsValidVersion)
				{
					Version = "";
					m_IsValidVersion = value;
				}
			}
		}
		[ElementInfoSeqPrimOpt("Alias", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidAlias", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null,LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve,"([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1 ,-1,"","","","", -1 )]
		public string Alias
		{
			get
			{
				if (m_IsValidAlias == false) 
					throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
				return m_Alias;
			}
			set
			{
				// Same pattern again, so the empty string set by IsValidAlias passes.
				CheckElementRestriction(4, value);
				value = WhitespaceUtils.Preserve(value);
				m_IsValidAlias = true;
				m_Alias =  value;
			}
		}
		public bool IsValidAlias
		{
			get { return m_IsValidAlias; }
			set
			{
				if (value != m_IsValidAlias)
				{
					Alias = "";
					m_IsValidAlias = value;
				}
			}
		}
		public override string Namespace
		{
			get { return  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
