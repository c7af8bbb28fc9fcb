/*
 * Holds a reference to an organisation scheme in the SDMX registry namespace as four independent
 * optional strings: URN, agency ID, scheme ID and version. Unlike the choice types, setting one
 * value leaves the others untouched. Each value has a validity flag that its setter raises and its
 * getter checks, throwing LtInvalidStateException when the flag is false. Init resets all four
 * values to "" and unset, and Clone copies every value and flag into a new instance.
 */
using System;

using LiquidTechnologies.Runtime.Net20;
using LiquidTechnologies.Runtime.Net20.DataTypes;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.registry
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "OrganisationSchemeRefType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
	public class OrganisationSchemeRefType : XmlCommonBase
	{
		#region Constructors

		public OrganisationSchemeRefType()
		{
			_elementName = "OrganisationSchemeRefType";
			Init();
		}

		public OrganisationSchemeRefType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		#endregion

		#region Protected Methods

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0x00000000;
			m_URN = "";
			m_IsValidURN = false;
			m_AgencyID = "";
			m_IsValidAgencyID = false;
			m_OrganisationSchemeID = "";
			m_IsValidOrganisationSchemeID = false;
			m_Version = "";
			m_IsValidVersion = false;
		}

		public override object Clone()
		{
			// Constructed with the same element name, so the copy runs Init and then takes all
			// four values and flags from this instance.
			OrganisationSchemeRefType result = new OrganisationSchemeRefType(_elementName);
			result.m_URN = m_URN;
			result.m_IsValidURN = m_IsValidURN;
			result.m_AgencyID = m_AgencyID;
			result.m_IsValidAgencyID = m_IsValidAgencyID;
			result.m_OrganisationSchemeID = m_OrganisationSchemeID;
			result.m_IsValidOrganisationSchemeID = m_IsValidOrganisationSchemeID;
			result.m_Version = m_Version;
			result.m_IsValidVersion = m_IsValidVersion;
			return result;
		}

		protected override string TargetNamespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }}

		#endregion

		#region Public Properties

		[ElementInfoSeqPrimOpt("URN", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{
			get
			{
				if (!m_IsValidURN) throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
                    // URN goes through the collapse whitespace rule, so the stored text can differ
                    // from the assigned text; the other three values use the preserve rule.
                    value = WhitespaceUtils.Collapse(value);

				m_IsValidURN = true;
				m_URN = value;
			}
		}

		public bool IsValidURN
		{
			get { return (m_IsValidURN); }
			set
			{
				// Example: with URN unset, setting this to true stores "" through the setter and
				// marks the value present. Setting it to false again stores "" and then clears the
				// flag, so the getter throws once more.
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		}


		[ElementInfoSeqPrimOpt("AgencyID", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidAgencyID", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{
			get
			{
				if (!m_IsValidAgencyID) throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set
			{
				// The restriction check runs on the raw value before whitespace handling. If it
				// throws, neither the field nor the flag is changed.
				CheckElementRestriction(1, value);
				value = WhitespaceUtils.Preserve(value);

				m_IsValidAgencyID = true;
				m_AgencyID = value;
			}
		}

		public bool IsValidAgencyID
		{
			get { return (m_IsValidAgencyID); }
			set
			{
				if (value != m_IsValidAgencyID)
				{
					// Goes through the setter, so "" is itself run through the restriction check
					// before the flag is set.
					AgencyID = "";
					m_IsValidAgencyID = value;
				}
			}
		}


		[ElementInfoSeqPrimOpt("OrganisationSchemeID", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidOrganisationSchemeID", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string OrganisationSchemeID
		{
			get
			{
				if (!m_IsValidOrganisationSchemeID) throw new LtInvalidStateException("The Property OrganisationSchemeID is not valid. Set OrganisationSchemeIDValid = true");
				return m_OrganisationSchemeID;
			}
			set
			{
				// Checked the same way as AgencyID, passing 2 where AgencyID passes 1.
				CheckElementRestriction(2, value);
				value = WhitespaceUtils.Preserve(value);

				m_IsValidOrganisationSchemeID = true;
				m_OrganisationSchemeID = value;
			}
		}

		public bool IsValidOrganisationSchemeID
		{
			get { return (m_IsValidOrganisationSchemeID); }
			set
			{
				if (value != m_IsValidOrganisationSchemeID)
				{
					OrganisationSchemeID = "";
					m_IsValidOrganisationSchemeID = value;
				}
			}
		}


		[ElementInfoSeqPrimOpt("Version", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{
			get
			{
				if (!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set
			{
				// Version has no restriction check, so any string is accepted once it has passed
				// through the preserve rule.
				value = WhitespaceUtils.Preserve(value);

				m_IsValidVersion = true;
				m_Version = value;
			}
		}

		public bool IsValidVersion
		{
			get { return (m_IsValidVersion); }
			set
			{
				if (value != m_IsValidVersion)
				{
					Version = "";
					m_IsValidVersion = value;
				}
			}
		}
		#endregion

		public override string Namespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }}
		public override XmlObjectBase GetBase() { return this; }

		#region Protected Member Variables

		/// <summary>
		/// The value fields start as "" rather than null, so an unset entry still holds a string
		/// once its flag is turned on.
		/// </summary>
		protected bool m_IsValidURN;
		protected string m_URN;
		protected bool m_IsValidAgencyID;
		protected string m_AgencyID;
		protected bool m_IsValidOrganisationSchemeID;
		protected string m_OrganisationSchemeID;
		protected bool m_IsValidVersion;
		protected string m_Version;

		#endregion
	}
}
