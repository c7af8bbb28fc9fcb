/*
 * Holds the attributes and child elements of one metadata structure definition, each described to
 * the XML runtime by the attribute on its property. Both constructors call Init, which resets
 * every field to its empty state. Clone builds a new instance with the same element name and
 * copies every field, cloning each collection item and each optional child instead of sharing
 * them. Each optional attribute pairs a value with a validity flag: setting the value marks it
 * present, reading it while absent throws, and changing the flag resets the value. Objects
 * assigned to TargetIdentifiers or Annotations are given that property's element name on
 * assignment.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;
using LiquidTechnologies.Runtime.Net20.Facets;
using LiquidTechnologies.Runtime.Net20.Validation;
namespace SdmxApi.structure
{
	// Classes

	/// <summary>
	/// This object describes the content of a message, how it is constructed, and the data normally contained in it.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MetadataStructureDefinitionType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class MetadataStructureDefinitionType : XmlCommonBase
	{
		// ----------------------------------------
		// Members
		// ----------------------------------------

		protected string  m_Id;

		protected string  m_AgencyID;

		/// <summary>
		/// Each m_IsValid flag pairs with the field after it; false means the optional attribute is
		/// absent, and the matching property getter throws rather than return the stored default.
		/// </summary>
		protected bool  m_IsValidVersion;
		protected string  m_Version;

		protected bool  m_IsValidUrn;
		protected string  m_Urn;

		protected bool  m_IsValidUri;
		protected string  m_Uri;

		protected bool  m_IsValidIsExternalReference;
		protected bool  m_IsExternalReference;

		protected bool  m_IsValidIsFinal;
		protected bool  m_IsFinal;

		protected bool  m_IsValidValidFrom;
		protected string  m_ValidFrom;

		protected bool  m_IsValidValidTo;
		protected string  m_ValidTo;

		protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

		protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

		protected TargetIdentifiersType m_TargetIdentifiers;

		protected XmlObjectCollection<ReportStructureType> m_ReportStructures;

		protected SdmxApi.common.AnnotationsType m_Annotations;


		// ----------------------------------------
		// Constructors
		// ----------------------------------------
		public MetadataStructureDefinitionType() { _elementName = "MetadataStructureDefinitionType"; Init(); }
		public MetadataStructureDefinitionType(string elementName) { _elementName = elementName; Init(); }


		// ----------------------------------------
		// Methods
		// ----------------------------------------
		protected override void Init()
		{
			// Initialises the C# MetadataStructureDefinitionType object ready for (re)use
			Registration.iRegistrationIndicator = 0;

			// Id and AgencyID have no validity flag, so they start as empty strings and are always
			// readable.
			m_Id = "";

			m_AgencyID = "";

			m_Version = "";
			m_IsValidVersion = false;

			m_Urn = "";
			m_IsValidUrn = false;

			m_Uri = "";
			m_IsValidUri = false;

			m_IsExternalReference = false;
			m_IsValidIsExternalReference = false;

			m_IsFinal = false;
			m_IsValidIsFinal = false;

			m_ValidFrom = "";
			m_IsValidValidFrom = false;

			m_ValidTo = "";
			m_IsValidValidTo = false;

			// Names is built with a first bound of 1, where Descriptions and ReportStructures use
			// 0.
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false); 

			m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false); 

			// The two single optional children use null to mean the element is absent.
			m_TargetIdentifiers = null;

			m_ReportStructures = new XmlObjectCollection<ReportStructureType>("ReportStructure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false); 

			m_Annotations = null;



		}
		
		///<summary>
		/// Returns a clone of 'this' (i.e. duplicated)
		///</summary>
		public override object Clone()
		{
			// Passing the current element name keeps a name given through the second constructor;
			// that constructor also runs Init, so the copy's collections start new and empty
			// before the items below are added.
			MetadataStructureDefinitionType cloned = new MetadataStructureDefinitionType(this._elementName);
			cloned.m_Id = m_Id;
			cloned.m_AgencyID = m_AgencyID;
			cloned.m_Version = m_Version;
			cloned.m_IsValidVersion = m_IsValidVersion;
			cloned.m_Urn = m_Urn;
			cloned.m_IsValidUrn = m_IsValidUrn;
			cloned.m_Uri = m_Uri;
			cloned.m_IsValidUri = m_IsValidUri;
			cloned.m_IsExternalReference = m_IsExternalReference;
			cloned.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
			cloned.m_IsFinal = m_IsFinal;
			cloned.m_IsValidIsFinal = m_IsValidIsFinal;
			cloned.m_ValidFrom = m_ValidFrom;
			cloned.m_IsValidValidFrom = m_IsValidValidFrom;
			cloned.m_ValidTo = m_ValidTo;
			cloned.m_IsValidValidTo = m_IsValidValidTo;

			// Each item is cloned and added, so changing an item in the copy leaves the original's
			// item unchanged; the same holds for descriptions and report structures.
			SdmxApi.common.TextType item_Names;			
			foreach (SdmxApi.common.TextType item_loopVar in m_Names)
			{
				item_Names = item_loopVar;

				cloned.m_Names.Add((SdmxApi.common.TextType)item_Names.Clone());
			}


			SdmxApi.common.TextType item_Descriptions;			
			foreach (SdmxApi.common.TextType item_loopVar in m_Descriptions)
			{
				item_Descriptions = item_loopVar;

				cloned.m_Descriptions.Add((SdmxApi.common.TextType)item_Descriptions.Clone());
			}


			// The copy is cloned only when a child exists, since calling Clone on null would
			// throw; an absent child stays null in the copy.
			cloned.m_TargetIdentifiers = null;
			if (m_TargetIdentifiers != null)
				cloned.m_TargetIdentifiers = (SdmxApi.structure.TargetIdentifiersType)this.m_TargetIdentifiers.Clone();

			ReportStructureType item_ReportStructures;			
			foreach (ReportStructureType item_loopVar in m_ReportStructures)
			{
				item_ReportStructures = item_loopVar;

				cloned.m_ReportStructures.Add((ReportStructureType)item_ReportStructures.Clone());
			}


			cloned.m_Annotations = null;
			if (m_Annotations != null)
				cloned.m_Annotations = (SdmxApi.common.AnnotationsType)this.m_Annotations.Clone();

			return cloned;
		}
		
		// ----------------------------------------
		// Properties
		// ----------------------------------------
		protected override string TargetNamespace
		{ get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }

		/// <summary>
		/// The setter keeps whitespace as given and passes the value to CheckAttributeRestriction
		/// with index 0 before storing it; AgencyID does the same with index 1.
		/// </summary>
		[AttributeInfoPrimitive("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve  , null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get { return m_Id; }
			set
			{
				value = WhitespaceUtils.Preserve(value);

				CheckAttributeRestriction(0 , (object)value);
				m_Id = value;
			}
		}

		[AttributeInfoPrimitive("agencyID", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve  , null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{
			get { return m_AgencyID; }
			set
			{
				value = WhitespaceUtils.Preserve(value);

				CheckAttributeRestriction(1 , (object)value);
				m_AgencyID = value;
			}
		}

		/// <summary>
		/// The third argument names IsValidVersion, tying this attribute to its presence flag.
		/// </summary>
		[AttributeInfoPrimitive("version", "", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve  , null, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{
			get 
			{
				// An absent version throws LtInvalidStateException instead of returning the empty
				// string that Init stored.
				if(!m_IsValidVersion)
					throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");
				
				return m_Version; 
			}
			set 
			{ 
				value = WhitespaceUtils.Preserve(value);

				// Any assignment, even of an empty string, marks the attribute present.
				m_IsValidVersion = true; 
				m_Version = value; 
			}
		}
		
		public bool IsValidVersion
		{
			get { return m_IsValidVersion; }
			set
			{
				// When the flag changes, Version is first set to "", which through the setter
				// makes m_IsValidVersion true, and then the flag takes the requested value.
				// Example: with version "1.0" present, setting IsValidVersion to false leaves
				// Version "" and the flag false. Setting the flag to its current value does
				// nothing and keeps the stored string.
				if(m_IsValidVersion != value)
				{
					Version = "";
					m_IsValidVersion = value;
				}
			}
		}

		/// <summary>
		/// urn, uri, validFrom and validTo apply the Collapse whitespace rule in their setters,
		/// unlike the Preserve rule used for id, agencyID and version.
		/// </summary>
		[AttributeInfoPrimitive("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public string Urn
		{
			get 
			{
				if(!m_IsValidUrn)
					throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
				
				return m_Urn; 
			}
			set 
			{ 
				value = WhitespaceUtils.Collapse(value);

				m_IsValidUrn = true; 
				m_Urn = value; 
			}
		}
		
		public bool IsValidUrn
		{
			get { return m_IsValidUrn; }
			set
			{
				if(m_IsValidUrn != value)
				{
					Urn = "";
					m_IsValidUrn = value;
				}
			}
		}

		[AttributeInfoPrimitive("uri", "", "IsValidUri", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public string Uri
		{
			get 
			{
				if(!m_IsValidUri)
					throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
				
				return m_Uri; 
			}
			set 
			{ 
				value = WhitespaceUtils.Collapse(value);

				m_IsValidUri = true; 
				m_Uri = value; 
			}
		}
		
		public bool IsValidUri
		{
			get { return m_IsValidUri; }
			set
			{
				if(m_IsValidUri != value)
				{
					Uri = "";
					m_IsValidUri = value;
				}
			}
		}

		/// <summary>
		/// Boolean attributes skip the whitespace step; setting the value still marks the attribute
		/// present.
		/// </summary>
		[AttributeInfoPrimitive("isExternalReference", "", "IsValidIsExternalReference", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public bool IsExternalReference
		{
			get 
			{
				if(!m_IsValidIsExternalReference)
					throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
				
				return m_IsExternalReference; 
			}
			set 
			{ 

				m_IsValidIsExternalReference = true; 
				m_IsExternalReference = value; 
			}
		}
		
		public bool IsValidIsExternalReference
		{
			get { return m_IsValidIsExternalReference; }
			set
			{
				if(m_IsValidIsExternalReference != value)
				{
					// A flag change resets the value to false before the flag takes the requested
					// value.
					IsExternalReference  = false;
					m_IsValidIsExternalReference = value;
				}
			}
		}

		[AttributeInfoPrimitive("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public bool IsFinal
		{
			get 
			{
				if(!m_IsValidIsFinal)
					throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");
				
				return m_IsFinal; 
			}
			set 
			{ 

				m_IsValidIsFinal = true; 
				m_IsFinal = value; 
			}
		}
		
		public bool IsValidIsFinal
		{
			get { return m_IsValidIsFinal; }
			set
			{
				if(m_IsValidIsFinal != value)
				{
					IsFinal  = false;
					m_IsValidIsFinal = value;
				}
			}
		}

		/// <summary>
		/// validFrom and validTo are stored as plain strings, with no date parsing or range check
		/// between them.
		/// </summary>
		[AttributeInfoPrimitive("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public string ValidFrom
		{
			get 
			{
				if(!m_IsValidValidFrom)
					throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
				
				return m_ValidFrom; 
			}
			set 
			{ 
				value = WhitespaceUtils.Collapse(value);

				m_IsValidValidFrom = true; 
				m_ValidFrom = value; 
			}
		}
		
		public bool IsValidValidFrom
		{
			get { return m_IsValidValidFrom; }
			set
			{
				if(m_IsValidValidFrom != value)
				{
					ValidFrom = "";
					m_IsValidValidFrom = value;
				}
			}
		}

		[AttributeInfoPrimitive("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse  , null, "", -1, -1, "", "", "", "", -1)]
		public string ValidTo
		{
			get 
			{
				if(!m_IsValidValidTo)
					throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
				
				return m_ValidTo; 
			}
			set 
			{ 
				value = WhitespaceUtils.Collapse(value);

				m_IsValidValidTo = true; 
				m_ValidTo = value; 
			}
		}
		
		public bool IsValidValidTo
		{
			get { return m_IsValidValidTo; }
			set
			{
				if(m_IsValidValidTo != value)
				{
					ValidTo = "";
					m_IsValidValidTo = value;
				}
			}
		}

		/// <summary>
		/// The collection properties have no setter; callers add or remove items on the collection
		/// that Init created.
		/// </summary>
		[ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<common.TextType> Names
		{
			get { return m_Names; }
		}

		[ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<common.TextType> Descriptions
		{
			get { return m_Descriptions; }
		}

		[ElementInfoSeqClsOpt("TargetIdentifiers", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof( SdmxApi.structure.TargetIdentifiersType))]
		public SdmxApi.structure.TargetIdentifiersType TargetIdentifiers
		{
			get { return m_TargetIdentifiers; }
			set
			{
				// Assigning null removes the optional child.
				if (value == null)
				{
					m_TargetIdentifiers = null;
				}
				else
				{
					// The assigned object is renamed to "TargetIdentifiers" before it is stored,
					// so its element name matches this property whatever name it had before.
					SetElementName(value, "TargetIdentifiers");
					m_TargetIdentifiers = value;
				}
			}
		}

		[ElementInfoSeqClsCol("ReportStructure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<ReportStructureType> ReportStructures
		{
			get { return m_ReportStructures; }
		}

		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof( SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get { return m_Annotations; }
			set
			{
				if (value == null)
				{
					m_Annotations = null;
				}
				else
				{
					// Renamed to "Annotations" on assignment, as for TargetIdentifiers.
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}


		/// <summary>
		/// Namespace returns the same structure namespace as TargetNamespace.
		/// </summary>
		public override string Namespace
		{ get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }

		public override XmlObjectBase GetBase() { return this; }

	}
}
