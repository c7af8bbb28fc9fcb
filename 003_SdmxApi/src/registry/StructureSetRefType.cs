/*
 * Represents a reference to a StructureSet in the SDMX registry namespace as four optional
 * strings: URN, AgencyID, StructureSetID and Version. Each string is paired with a flag saying
 * whether it is present. Init clears every value to "" and sets its flag false. A value getter
 * throws LtInvalidStateException while its flag is false, and a value setter stores the value and
 * raises the flag. The IsValid setters reset a value to "" when its flag flips, and Clone copies
 * all eight fields.
 */
namespace SdmxApi.registry
{
	using System;
	using System.Security.Permissions;


	using LiquidTechnologies.Runtime.Net20;

	/// <summary>
	/// Type for a reference to a StructureSet
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "StructureSetRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
	                  true, // ignoreable
	                  false  //ignorecase
	)]
	public class StructureSetRefType : XmlCommonBase
	{
		// Element 'URN'
		protected bool m_IsValidURN;
		/// <summary>
		/// Whenever m_IsValidURN is false this holds "". Init and the IsValidURN setter are the
		/// only places that clear the flag, and both leave the string empty.
		/// </summary>
		protected string m_URN;

		// Element 'AgencyID'
		protected bool m_IsValidAgencyID;
		protected string m_AgencyID;

		// Element 'StructureSetID'
		protected bool m_IsValidStructureSetID;
		protected string m_StructureSetID;

		// Element 'Version'
		protected bool m_IsValidVersion;
		protected string m_Version;


		public StructureSetRefType() : base()
		{
			_elementName = "StructureSetRefType";
			Init();
		} // constructor 


		public StructureSetRefType(String elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		} //constructor


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_URN = "";
			m_IsValidURN = false;
			m_AgencyID = "";
			m_IsValidAgencyID = false;
			m_StructureSetID = "";
			m_IsValidStructureSetID = false;
			m_Version = "";
			m_IsValidVersion = false;
		} // Init


		public override object Clone()
		{
			StructureSetRefType clone = new StructureSetRefType(_elementName);
			// Strings are immutable, so copying the references gives an independent copy. The
			// flags are copied too, so a value that is absent in the original stays absent in the
			// clone.
			clone.m_URN = m_URN;
			clone.m_IsValidURN = m_IsValidURN;
			clone.m_AgencyID = m_AgencyID;
			clone.m_IsValidAgencyID = m_IsValidAgencyID;
			clone.m_StructureSetID = m_StructureSetID;
			clone.m_IsValidStructureSetID = m_IsValidStructureSetID;
			clone.m_Version = m_Version;
			clone.m_IsValidVersion = m_IsValidVersion;
			return clone;
		} // clone 


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		} //Namespace


		/// <summary>
		/// A URN for the referenced artefact
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{			get
			{
			  // Reading an absent value is an error rather than returning "". This lets callers
			  // tell an empty element from a missing one.
			  if(!m_IsValidURN) throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
				// The URN is collapsed under the XML Schema collapse rule, so "  urn:a   b " is
				// stored as "urn:a b". The other three values keep their whitespace.
				value = WhitespaceUtils.Collapse(value);

				m_IsValidURN = true;
				m_URN = value;
			}
		} // URN


		public bool IsValidURN
		{
			get { return m_IsValidURN;}
			set
			{
				// Only a change of state does anything. Setting true on an absent value goes
				// through the URN setter with "" and then keeps the flag true, so URN reads back
				// as "". Setting false empties the value and marks it absent. Assigning the
				// current state again leaves the stored value as it is.
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		} //IsValidURN


		/// <summary>
		/// Identifies the maintenance agency of an external artefact
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{			get
			{
			  if(!m_IsValidAgencyID) throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set
			{
				// The restriction check runs on the raw value, before whitespace handling. The ""
				// written by IsValidAgencyID also passes through this check.
				CheckElementRestriction(1, value);
				value = WhitespaceUtils.Preserve(value);

				m_IsValidAgencyID = true;
				m_AgencyID = value;
			}
		} // AgencyID


		public bool IsValidAgencyID
		{
			get { return m_IsValidAgencyID;}
			set
			{
				if (value != m_IsValidAgencyID)
				{
					AgencyID = "";
					m_IsValidAgencyID = value;
				}
			}
		} //IsValidAgencyID


		/// <summary>
		/// Identifies the StructureSet of an external artefact
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("StructureSetID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidStructureSetID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string StructureSetID
		{			get
			{
			  if(!m_IsValidStructureSetID) throw new LtInvalidStateException("The Property StructureSetID is not valid. Set StructureSetIDValid = true");
				return m_StructureSetID;
			}
			set
			{
				// This is the same check as for AgencyID but with restriction index 2, the second
				// element that carries the identifier pattern.
				CheckElementRestriction(2, value);
				value = WhitespaceUtils.Preserve(value);

				m_IsValidStructureSetID = true;
				m_StructureSetID = value;
			}
		} // StructureSetID


		public bool IsValidStructureSetID
		{
			get { return m_IsValidStructureSetID;}
			set
			{
				if (value != m_IsValidStructureSetID)
				{
					StructureSetID = "";
					m_IsValidStructureSetID = value;
				}
			}
		} //IsValidStructureSetID


		/// <summary>
		/// A version number and/or timestamp (in ISO 8601 combined date/time
		/// format) Will be added to the agencyID to produce a unique value
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{			get
			{
			  if(!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);

				m_IsValidVersion = true;
				m_Version = value;
			}
		} // Version


		public bool IsValidVersion
		{
			get { return m_IsValidVersion;}
			set
			{
				if (value != m_IsValidVersion)
				{
					Version = "";
					m_IsValidVersion = value;
				}
			}
		} //IsValidVersion


		public override String Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		} //Namespace


		public override XmlObjectBase GetBase()
		{
			return this;
		} // GetBase
	} // StructureSetRefType
} //SdmxApi.registry
