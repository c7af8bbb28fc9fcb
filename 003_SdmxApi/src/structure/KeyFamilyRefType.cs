/*
 * Holds a reference made of four optional string elements: URN, KeyFamilyID, KeyFamilyAgencyID and
 * Version. Each element is paired with a flag that says whether it currently has a value. Setting
 * a value marks it present, reading an absent one throws LtInvalidStateException, and the IsValid
 * properties mark an element present or absent. Init puts both constructors into the all-absent
 * state, and Clone copies every value with its flag into a new instance built with the same
 * element name.
 */
namespace SdmxApi.structure {
	using LiquidTechnologies.Runtime.Net20;


	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "KeyFamilyRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class KeyFamilyRefType : XmlCommonBase
	{
		/// <summary>
		/// Each m_IsValid flag is what the matching getter checks and what the IsValid property
		/// exposes; the string beside it is returned only while the flag is true.
		/// </summary>
		protected bool m_IsValidURN = false; 
		protected string m_URN = "";
		protected bool m_IsValidKeyFamilyID = false; 
		protected string m_KeyFamilyID = "";
		protected bool m_IsValidKeyFamilyAgencyID = false; 
		protected string m_KeyFamilyAgencyID = "";
		protected bool m_IsValidVersion = false; 
		protected string m_Version = "";


		public KeyFamilyRefType()
			: base()
		{
			_elementName = "KeyFamilyRefType";
			Init();
		}


		public KeyFamilyRefType(string elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		}


		/// <summary>
		/// Both constructors call this, so any field added here must also be reset here and copied
		/// in Clone, or copies will differ from their source.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_URN = "";
			m_IsValidURN = false;
			m_KeyFamilyID = "";
			m_IsValidKeyFamilyID = false;
			m_KeyFamilyAgencyID = "";
			m_IsValidKeyFamilyAgencyID = false;
			m_Version = "";
			m_IsValidVersion = false;
		}


		public override object Clone()
		{
			// Strings are immutable, so copying the references gives the copy independent values;
			// the constructor has already run Init, and these assignments overwrite its defaults.
			KeyFamilyRefType instance = new KeyFamilyRefType(_elementName) ;
			instance.m_URN = m_URN;
			instance.m_IsValidURN = m_IsValidURN;
			instance.m_KeyFamilyID = m_KeyFamilyID;
			instance.m_IsValidKeyFamilyID = m_IsValidKeyFamilyID;
			instance.m_KeyFamilyAgencyID = m_KeyFamilyAgencyID;
			instance.m_IsValidKeyFamilyAgencyID = m_IsValidKeyFamilyAgencyID;
			instance.m_Version = m_Version;
			instance.m_IsValidVersion = m_IsValidVersion;
			return instance;
		}


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}



        #region Element Properties
        [ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{
			get
			{

				// An empty value and an absent one differ: after URN = "" the getter returns "",
				// but after IsValidURN = false it throws.
				if (!m_IsValidURN)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");

				return m_URN;
			}

			set
			{
				// Collapse runs before storing, so the getter returns the collapsed form, not the
				// exact text passed in.
				value = WhitespaceUtils.Collapse(value);
				m_IsValidURN = true;

				m_URN = value;
			}
		}


		public bool IsValidURN
		{
			get
			{
				return m_IsValidURN;
			}

			set
			{
				// Assigning the current value does nothing and keeps any stored URN. On a change,
				// URN = "" runs the setter, which sets the flag true, and then the flag is
				// overwritten. So false to true yields a present "", and true to false wipes the
				// old value to "".
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		}

		[ElementInfoSeqPrimOptAttribute("KeyFamilyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidKeyFamilyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyID
		{
			get
			{

				if (!m_IsValidKeyFamilyID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property KeyFamilyID is not valid. Set KeyFamilyIDValid = true");

				return m_KeyFamilyID;
			}

			set
			{
                // The check runs on the raw value before Preserve, with restriction index 1; the
                // agency setter uses index 2.
                CheckElementRestriction(1, value);
                value = WhitespaceUtils.Preserve(value);
				m_IsValidKeyFamilyID = true;

				m_KeyFamilyID = value;
			}
		}


		public bool IsValidKeyFamilyID
		{
			get
			{
				return m_IsValidKeyFamilyID;
			}

			set
			{
				if (value != m_IsValidKeyFamilyID)
				{
					// As with IsValidURN, the reset goes through the KeyFamilyID setter, so the
					// empty string is also passed to CheckElementRestriction.
					KeyFamilyID = "";
					m_IsValidKeyFamilyID = value;
				}
			}
		}

		[ElementInfoSeqPrimOptAttribute("KeyFamilyAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidKeyFamilyAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyAgencyID
		{
			get
			{

				if (!m_IsValidKeyFamilyAgencyID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property KeyFamilyAgencyID is not valid. Set KeyFamilyAgencyIDValid = true");

				return m_KeyFamilyAgencyID;
			}

			set
			{
                CheckElementRestriction(2, value);
                value = WhitespaceUtils.Preserve(value);
				m_IsValidKeyFamilyAgencyID = true;

				m_KeyFamilyAgencyID = value;
			}
		}


		public bool IsValidKeyFamilyAgencyID
		{
			get
			{
				return m_IsValidKeyFamilyAgencyID;
			}

			set
			{
				if (value != m_IsValidKeyFamilyAgencyID)
				{
					KeyFamilyAgencyID = "";
					m_IsValidKeyFamilyAgencyID = value;
				}
			}
		}

		[ElementInfoSeqPrimOptAttribute("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{
			get
			{

				if (!m_IsValidVersion)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");

				return m_Version;
			}

			set
			{
				// Version has no restriction check, unlike the two ID setters above it.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;

				m_Version = value;
			}
		}


		public bool IsValidVersion
		{
			get
			{
				return m_IsValidVersion;
			}

			set
			{
				if (value != m_IsValidVersion)
				{
					Version = "";
					m_IsValidVersion = value;
				}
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
