/*
 * Represents a reference to a CategoryScheme in the SDMX structure namespace, with the same layout
 * as StructureSetRefType. It holds URN, AgencyID, CategorySchemeID and Version, each a string plus
 * a presence flag. Init empties all four and marks them absent, and the setters store a value and
 * mark it present. The getters throw LtInvalidStateException for an absent value, and Clone copies
 * values and flags one for one.
 */
namespace SdmxApi.structure
{
	using System;
	using System.Security.Permissions;


	using LiquidTechnologies.Runtime.Net20;

	/// <summary>
	/// Type for a reference to an item in a CategoryScheme
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CategorySchemeRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
	                  true, // ignoreable
	                  false  //ignorecase
	)]
	public class CategorySchemeRefType : XmlCommonBase
	{
		// Element 'URN'
		protected bool m_IsValidURN;
		/// <summary>
		/// This holds "" whenever m_IsValidURN is false, because Init and the IsValidURN setter
		/// clear the flag only after emptying the string.
		/// </summary>
		protected string m_URN;

		// Element 'AgencyID'
		protected bool m_IsValidAgencyID;
		protected string m_AgencyID;

		// Element 'CategorySchemeID'
		protected bool m_IsValidCategorySchemeID;
		protected string m_CategorySchemeID;

		// Element 'Version'
		protected bool m_IsValidVersion;
		protected string m_Version;


		public CategorySchemeRefType() : base()
		{
			_elementName = "CategorySchemeRefType";
			Init();
		} // constructor 


		public CategorySchemeRefType(String elementName)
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
			m_CategorySchemeID = "";
			m_IsValidCategorySchemeID = false;
			m_Version = "";
			m_IsValidVersion = false;
		} // Init


		public override object Clone()
		{
			CategorySchemeRefType clone = new CategorySchemeRefType(_elementName);
			// Value and flag are copied as a pair. Copying only the string would make the clone
			// report a present value as absent.
			clone.m_URN = m_URN;
			clone.m_IsValidURN = m_IsValidURN;
			clone.m_AgencyID = m_AgencyID;
			clone.m_IsValidAgencyID = m_IsValidAgencyID;
			clone.m_CategorySchemeID = m_CategorySchemeID;
			clone.m_IsValidCategorySchemeID = m_IsValidCategorySchemeID;
			clone.m_Version = m_Version;
			clone.m_IsValidVersion = m_IsValidVersion;
			return clone;
		} // clone 


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		} //Namespace


		/// <summary>
		/// A URN for the referenced artefact
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{			get
			{
			  // An absent URN throws instead of yielding "", so a caller must test IsValidURN
			  // first when the element may be missing.
			  if(!m_IsValidURN) throw new LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
				// Collapse trims the ends and folds internal whitespace runs to one space, so "a
				// b " becomes "a b". The other three values use Preserve and are kept as given.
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
				// On a fresh object, IsValidURN = true sets URN to "" through the setter and
				// leaves the flag true, so URN then reads "". IsValidURN = false on a set URN
				// empties it and marks it absent. Assigning the current state does nothing.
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
		[ElementInfoSeqPrimOptAttribute("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{			get
			{
			  if(!m_IsValidAgencyID) throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set
			{
				// CheckElementRestriction gets index 1 for AgencyID and index 2 for
				// CategorySchemeID, the two elements that carry the identifier pattern. URN and
				// Version have no such call.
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
		/// Identifies the CategoryScheme of an external artefact
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("CategorySchemeID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCategorySchemeID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string CategorySchemeID
		{			get
			{
			  if(!m_IsValidCategorySchemeID) throw new LtInvalidStateException("The Property CategorySchemeID is not valid. Set CategorySchemeIDValid = true");
				return m_CategorySchemeID;
			}
			set
			{
				// The check runs on the value as passed, before whitespace handling. The ""
				// assigned by IsValidCategorySchemeID goes through this check as well.
				CheckElementRestriction(2, value);
				value = WhitespaceUtils.Preserve(value);

				m_IsValidCategorySchemeID = true;
				m_CategorySchemeID = value;
			}
		} // CategorySchemeID


		public bool IsValidCategorySchemeID
		{
			get { return m_IsValidCategorySchemeID;}
			set
			{
				if (value != m_IsValidCategorySchemeID)
				{
					CategorySchemeID = "";
					m_IsValidCategorySchemeID = value;
				}
			}
		} //IsValidCategorySchemeID


		/// <summary>
		/// A version number and/or timestamp (in ISO 8601 combined date/time
		/// format) Will be added to the agencyID to produce a unique value
		/// </summary>
		[ElementInfoSeqPrimOptAttribute("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{			get
			{
			  if(!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set
			{
				// Version keeps its whitespace unchanged and no restriction check is called here,
				// so any string is stored.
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
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		} //Namespace


		public override XmlObjectBase GetBase()
		{
			return this;
		} // GetBase
	} // CategorySchemeRefType
} //SdmxApi.structure
