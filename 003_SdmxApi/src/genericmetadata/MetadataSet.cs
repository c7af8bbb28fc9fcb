/*
 * MetadataSet holds the contents of one SDMX genericmetadata MetadataSet element as an object for
 * the LiquidTechnologies XML runtime, with class and property attributes that name the XML
 * attribute or child element each member maps to. Each optional XML attribute is stored as a value
 * field plus a validity flag, and its getter throws LtInvalidStateException until a setter or the
 * IsValid property has marked it valid. Child elements are the Names collection, three string
 * references with no flag, the AttributeValueSets collection and an optional Annotations object.
 * Both constructors set the element name first and then call Init, which resets every field. Clone
 * builds a new instance through the same Init path and copies or clones each field into it.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
namespace SdmxApi.genericmetadata
{
// MetadataSet 
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", true, false)]
	public class MetadataSet : XmlCommonBase
	{
		/// <summary>
		/// Uses "MetadataSet" as the element name. _elementName is assigned before Init so that the
		/// name is already in place when the fields are reset.
		/// </summary>
		public MetadataSet() 
		{
			_elementName = "MetadataSet";
 			Init();
		}
		/// <summary>
		/// Lets the same content be carried under another element name. Clone uses this constructor
		/// so that a copy keeps the source's name.
		/// </summary>
		public MetadataSet(string elementName) 
		{
			_elementName = elementName;
 			Init();
		}
		/// <summary>
		/// Puts every field back to its empty state: strings become "", all validity flags become
		/// false, the collections are new and empty, and Annotations is null. Both constructors
		/// call it, and Clone depends on it through the constructor.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_MetadataStructureURI = "";
			m_IsValidMetadataStructureURI  = false;
			m_DatasetID = "";
			m_IsValidDatasetID  = false;
			m_DataProviderSchemeAgencyId = "";
			m_IsValidDataProviderSchemeAgencyId  = false;
			m_DataProviderSchemeId = "";
			m_IsValidDataProviderSchemeId  = false;
			m_DataProviderID = "";
			m_IsValidDataProviderID  = false;
			m_DataflowAgencyID = "";
			m_IsValidDataflowAgencyID  = false;
			m_DataflowID = "";
			m_IsValidDataflowID  = false;
			// Append is only a placeholder here. The flag stays false, so reading Action still
			// throws until a value is set.
			m_Action = SdmxApi.common.Enumerations.ActionType.Append;
			m_IsValidAction  = false;
			m_ReportingBeginDate = "";
			m_IsValidReportingBeginDate  = false;
			m_ReportingEndDate = "";
			m_IsValidReportingEndDate  = false;
			m_ValidFromDate = "";
			m_IsValidValidFromDate  = false;
			m_ValidToDate = "";
			m_IsValidValidToDate  = false;
			// The publication year is kept in one XmlDateTime object of type gYear. The property
			// setter copies into this object instead of replacing it, so it stays typed as a year.
			m_PublicationYear = new XmlDateTime(XmlDateTime.DateType.gYear);
			m_IsValidPublicationYear  = false;
			m_PublicationPeriod = "";
			m_IsValidPublicationPeriod  = false;
			
			// Names is created with 0 as its fourth argument and AttributeValueSets with 1. Both
			// use the genericmetadata namespace and their own child element names.
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", 0, -1, false);
			// The three reference elements have no validity flags and start as "". Init assigns
			// the fields directly, so the restriction check in their setters does not run on this
			// empty default.
			m_MetadataStructureRef = "";
			m_MetadataStructureAgencyRef = "";
			m_ReportRef = "";
			m_AttributeValueSets = new XmlObjectCollection<AttributeValueSetType>("AttributeValueSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", 1, -1, false);
			// A null Annotations means the optional element is absent.
			m_Annotations = null;
		}
		
		/// <summary>
		/// The constructor runs Init, so the copy starts with empty collections and a fresh year
		/// object before anything is copied. Strings, flags and the enum are copied as values. Each
		/// Name and AttributeValueSet item is cloned one by one, which leaves the copy's
		/// collections separate from the source's.
		/// </summary>
		public override object Clone()
		{
			MetadataSet newClone = new MetadataSet(_elementName);
			newClone.m_MetadataStructureURI = m_MetadataStructureURI;
			newClone.m_IsValidMetadataStructureURI  = m_IsValidMetadataStructureURI;
			newClone.m_DatasetID = m_DatasetID;
			newClone.m_IsValidDatasetID  = m_IsValidDatasetID;
			newClone.m_DataProviderSchemeAgencyId = m_DataProviderSchemeAgencyId;
			newClone.m_IsValidDataProviderSchemeAgencyId  = m_IsValidDataProviderSchemeAgencyId;
			newClone.m_DataProviderSchemeId = m_DataProviderSchemeId;
			newClone.m_IsValidDataProviderSchemeId  = m_IsValidDataProviderSchemeId;
			newClone.m_DataProviderID = m_DataProviderID;
			newClone.m_IsValidDataProviderID  = m_IsValidDataProviderID;
			newClone.m_DataflowAgencyID = m_DataflowAgencyID;
			newClone.m_IsValidDataflowAgencyID  = m_IsValidDataflowAgencyID;
			newClone.m_DataflowID = m_DataflowID;
			newClone.m_IsValidDataflowID  = m_IsValidDataflowID;
			newClone.m_Action = m_Action;
			newClone.m_IsValidAction  = m_IsValidAction;
			newClone.m_ReportingBeginDate = m_ReportingBeginDate;
			newClone.m_IsValidReportingBeginDate  = m_IsValidReportingBeginDate;
			newClone.m_ReportingEndDate = m_ReportingEndDate;
			newClone.m_IsValidReportingEndDate  = m_IsValidReportingEndDate;
			newClone.m_ValidFromDate = m_ValidFromDate;
			newClone.m_IsValidValidFromDate  = m_IsValidValidFromDate;
			newClone.m_ValidToDate = m_ValidToDate;
			newClone.m_IsValidValidToDate  = m_IsValidValidToDate;
			// The year object is mutable and the property setter writes into it in place. Cloning
			// it keeps a later change on one instance from showing up on the other.
			newClone.m_PublicationYear = (XmlDateTime) m_PublicationYear.Clone();
			newClone.m_IsValidPublicationYear  = m_IsValidPublicationYear;
			newClone.m_PublicationPeriod = m_PublicationPeriod;
			newClone.m_IsValidPublicationPeriod  = m_IsValidPublicationPeriod;
			foreach(SdmxApi.common.TextType el in m_Names)
				newClone.m_Names.Add((SdmxApi.common.TextType)el.Clone());
			newClone.m_MetadataStructureRef = m_MetadataStructureRef;
			newClone.m_MetadataStructureAgencyRef = m_MetadataStructureAgencyRef;
			newClone.m_ReportRef = m_ReportRef;
			foreach(AttributeValueSetType el in m_AttributeValueSets)
				newClone.m_AttributeValueSets.Add((AttributeValueSetType)el.Clone());
			// The copy's Annotations is cleared first, and a clone is made only when the source
			// has one, so an absent element stays absent.
			newClone.m_Annotations = null;
			if (m_Annotations != null)
				newClone.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();

			return newClone;
		}

		/// <summary>
		/// Both TargetNamespace and Namespace return the genericmetadata namespace that the class
		/// and element attributes also use.
		/// </summary>
		protected override string TargetNamespace
		{ 
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata";
			}
		}
		/// <summary>
		/// The setter collapses whitespace by the XML Schema rule, so "  a\n  b " is stored as "a
		/// b". Any assignment marks the value valid, including "".
		/// </summary>
		[AttributeInfoPrimitive("metadataStructureURI", "", "IsValidMetadataStructureURI", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureURI
		{
			get
			{
				if (!m_IsValidMetadataStructureURI) 
					throw new LtInvalidStateException("The Property metadataStructureURI is not valid. Set metadataStructureURIValid = true");
				
				return m_MetadataStructureURI;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidMetadataStructureURI = true;
				m_MetadataStructureURI = value;

			}
		}
		 
		/// <summary>
		/// The setter acts only when the flag actually changes. It first assigns "" through the
		/// property, which sets the flag to true, and then writes the requested flag. Setting true
		/// therefore gives a valid empty string, and setting false clears the value and the flag.
		/// If the two steps were swapped, the property setter would force the flag back to true.
		/// </summary>
		public bool IsValidMetadataStructureURI
		{
			get
			{
				return m_IsValidMetadataStructureURI;
			}
			set
			{
				if (value != m_IsValidMetadataStructureURI) 
				{
					MetadataStructureURI = "";
					m_IsValidMetadataStructureURI = value;
				}
			}
		}
		/// <summary>
		/// The setter checks the value against this attribute's restriction before storing
		/// anything. The restriction pattern is the one given in the attribute. If the check
		/// throws, the old value and flag are left as they were. Whitespace is preserved, so the
		/// string is stored unchanged.
		/// </summary>
		[AttributeInfoPrimitive("datasetID", "", "IsValidDatasetID", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DatasetID
		{
			get
			{
				if (!m_IsValidDatasetID) 
					throw new LtInvalidStateException("The Property datasetID is not valid. Set datasetIDValid = true");
				
				return m_DatasetID;
			}
			set
			{
				// Each restricted attribute passes its own index to CheckAttributeRestriction,
				// numbered 1 through 6 in declaration order from DatasetID to DataflowID.
				CheckAttributeRestriction(1, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDatasetID = true;
				m_DatasetID = value;

			}
		}
		 
		public bool IsValidDatasetID
		{
			get
			{
				return m_IsValidDatasetID;
			}
			set
			{
				if (value != m_IsValidDatasetID) 
				{
					DatasetID = "";
					m_IsValidDatasetID = value;
				}
			}
		}
		/// <summary>
		/// Works like DatasetID, with restriction index 2 and preserved whitespace.
		/// </summary>
		[AttributeInfoPrimitive("dataProviderSchemeAgencyId", "", "IsValidDataProviderSchemeAgencyId", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderSchemeAgencyId
		{
			get
			{
				if (!m_IsValidDataProviderSchemeAgencyId) 
					throw new LtInvalidStateException("The Property dataProviderSchemeAgencyId is not valid. Set dataProviderSchemeAgencyIdValid = true");
				
				return m_DataProviderSchemeAgencyId;
			}
			set
			{
				CheckAttributeRestriction(2, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDataProviderSchemeAgencyId = true;
				m_DataProviderSchemeAgencyId = value;

			}
		}
		 
		public bool IsValidDataProviderSchemeAgencyId
		{
			get
			{
				return m_IsValidDataProviderSchemeAgencyId;
			}
			set
			{
				if (value != m_IsValidDataProviderSchemeAgencyId) 
				{
					DataProviderSchemeAgencyId = "";
					m_IsValidDataProviderSchemeAgencyId = value;
				}
			}
		}
		/// <summary>
		/// Works like DatasetID, with restriction index 3.
		/// </summary>
		[AttributeInfoPrimitive("dataProviderSchemeId", "", "IsValidDataProviderSchemeId", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderSchemeId
		{
			get
			{
				if (!m_IsValidDataProviderSchemeId) 
					throw new LtInvalidStateException("The Property dataProviderSchemeId is not valid. Set dataProviderSchemeIdValid = true");
				
				return m_DataProviderSchemeId;
			}
			set
			{
				CheckAttributeRestriction(3, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDataProviderSchemeId = true;
				m_DataProviderSchemeId = value;

			}
		}
		 
		public bool IsValidDataProviderSchemeId
		{
			get
			{
				return m_IsValidDataProviderSchemeId;
			}
			set
			{
				if (value != m_IsValidDataProviderSchemeId) 
				{
					DataProviderSchemeId = "";
					m_IsValidDataProviderSchemeId = value;
				}
			}
		}
		/// <summary>
		/// Works like DatasetID, with restriction index 4.
		/// </summary>
		[AttributeInfoPrimitive("dataProviderID", "", "IsValidDataProviderID", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderID
		{
			get
			{
				if (!m_IsValidDataProviderID) 
					throw new LtInvalidStateException("The Property dataProviderID is not valid. Set dataProviderIDValid = true");
				
				return m_DataProviderID;
			}
			set
			{
				CheckAttributeRestriction(4, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDataProviderID = true;
				m_DataProviderID = value;

			}
		}
		 
		public bool IsValidDataProviderID
		{
			get
			{
				return m_IsValidDataProviderID;
			}
			set
			{
				if (value != m_IsValidDataProviderID) 
				{
					DataProviderID = "";
					m_IsValidDataProviderID = value;
				}
			}
		}
		/// <summary>
		/// Works like DatasetID, with restriction index 5.
		/// </summary>
		[AttributeInfoPrimitive("dataflowAgencyID", "", "IsValidDataflowAgencyID", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DataflowAgencyID
		{
			get
			{
				if (!m_IsValidDataflowAgencyID) 
					throw new LtInvalidStateException("The Property dataflowAgencyID is not valid. Set dataflowAgencyIDValid = true");
				
				return m_DataflowAgencyID;
			}
			set
			{
				CheckAttributeRestriction(5, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDataflowAgencyID = true;
				m_DataflowAgencyID = value;

			}
		}
		 
		public bool IsValidDataflowAgencyID
		{
			get
			{
				return m_IsValidDataflowAgencyID;
			}
			set
			{
				if (value != m_IsValidDataflowAgencyID) 
				{
					DataflowAgencyID = "";
					m_IsValidDataflowAgencyID = value;
				}
			}
		}
		/// <summary>
		/// Works like DatasetID, with restriction index 6.
		/// </summary>
		[AttributeInfoPrimitive("dataflowID", "", "IsValidDataflowID", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Preserve,  null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string DataflowID
		{
			get
			{
				if (!m_IsValidDataflowID) 
					throw new LtInvalidStateException("The Property dataflowID is not valid. Set dataflowIDValid = true");
				
				return m_DataflowID;
			}
			set
			{
				CheckAttributeRestriction(6, value);
					
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidDataflowID = true;
				m_DataflowID = value;

			}
		}
		 
		public bool IsValidDataflowID
		{
			get
			{
				return m_IsValidDataflowID;
			}
			set
			{
				if (value != m_IsValidDataflowID) 
				{
					DataflowID = "";
					m_IsValidDataflowID = value;
				}
			}
		}
		/// <summary>
		/// The enum is converted to and from XML text by the ActionTypeFromString and
		/// ActionTypeToString methods named in the attribute. Assigning any enum value marks it
		/// valid, and there is no whitespace step.
		/// </summary>
		[AttributeInfoEnum("action", "", "IsValidAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
		public SdmxApi.common.Enumerations.ActionType Action
		{
			get
			{
				if (!m_IsValidAction) 
					throw new LtInvalidStateException("The Property action is not valid. Set actionValid = true");
				
				return m_Action;
			}
			set
			{
				m_Action = value;				
				m_IsValidAction = true;
			}
		}
		 
		/// <summary>
		/// When the flag changes, the value is reset to Append through the property and the flag is
		/// then overwritten. This follows the same order as the string flags.
		/// </summary>
		public bool IsValidAction
		{
			get
			{
				return m_IsValidAction;
			}
			set
			{
				if (value != m_IsValidAction) 
				{
					Action = SdmxApi.common.Enumerations.ActionType.Append;
					m_IsValidAction = value;
				}
			}
		}
		/// <summary>
		/// This and the next three date properties are plain strings with collapsed whitespace.
		/// Their format is not checked here, and an empty string still counts as valid.
		/// </summary>
		[AttributeInfoPrimitive("reportingBeginDate", "", "IsValidReportingBeginDate", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string ReportingBeginDate
		{
			get
			{
				if (!m_IsValidReportingBeginDate) 
					throw new LtInvalidStateException("The Property reportingBeginDate is not valid. Set reportingBeginDateValid = true");
				
				return m_ReportingBeginDate;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidReportingBeginDate = true;
				m_ReportingBeginDate = value;

			}
		}
		 
		public bool IsValidReportingBeginDate
		{
			get
			{
				return m_IsValidReportingBeginDate;
			}
			set
			{
				if (value != m_IsValidReportingBeginDate) 
				{
					ReportingBeginDate = "";
					m_IsValidReportingBeginDate = value;
				}
			}
		}
		[AttributeInfoPrimitive("reportingEndDate", "", "IsValidReportingEndDate", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string ReportingEndDate
		{
			get
			{
				if (!m_IsValidReportingEndDate) 
					throw new LtInvalidStateException("The Property reportingEndDate is not valid. Set reportingEndDateValid = true");
				
				return m_ReportingEndDate;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidReportingEndDate = true;
				m_ReportingEndDate = value;

			}
		}
		 
		public bool IsValidReportingEndDate
		{
			get
			{
				return m_IsValidReportingEndDate;
			}
			set
			{
				if (value != m_IsValidReportingEndDate) 
				{
					ReportingEndDate = "";
					m_IsValidReportingEndDate = value;
				}
			}
		}
		[AttributeInfoPrimitive("validFromDate", "", "IsValidValidFromDate", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string ValidFromDate
		{
			get
			{
				if (!m_IsValidValidFromDate) 
					throw new LtInvalidStateException("The Property validFromDate is not valid. Set validFromDateValid = true");
				
				return m_ValidFromDate;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidValidFromDate = true;
				m_ValidFromDate = value;

			}
		}
		 
		public bool IsValidValidFromDate
		{
			get
			{
				return m_IsValidValidFromDate;
			}
			set
			{
				if (value != m_IsValidValidFromDate) 
				{
					ValidFromDate = "";
					m_IsValidValidFromDate = value;
				}
			}
		}
		[AttributeInfoPrimitive("validToDate", "", "IsValidValidToDate", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string ValidToDate
		{
			get
			{
				if (!m_IsValidValidToDate) 
					throw new LtInvalidStateException("The Property validToDate is not valid. Set validToDateValid = true");
				
				return m_ValidToDate;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidValidToDate = true;
				m_ValidToDate = value;

			}
		}
		 
		public bool IsValidValidToDate
		{
			get
			{
				return m_IsValidValidToDate;
			}
			set
			{
				if (value != m_IsValidValidToDate) 
				{
					ValidToDate = "";
					m_IsValidValidToDate = value;
				}
			}
		}
		/// <summary>
		/// The setter copies the given date into the existing gYear object instead of storing the
		/// caller's object. The getter returns the internal object itself, so changing what it
		/// returns changes this instance.
		/// </summary>
		[AttributeInfoPrimitive("publicationYear", "", "IsValidPublicationYear", Conversions.ConversionType.type_year,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public XmlDateTime PublicationYear
		{
			get
			{
				if (!m_IsValidPublicationYear) 
					throw new LtInvalidStateException("The Property publicationYear is not valid. Set publicationYearValid = true");
				
				return m_PublicationYear;
			}
			set
			{
				m_IsValidPublicationYear = true;
				m_PublicationYear.SetDateTime(value, m_PublicationYear.Type);

			}
		}
		 
		/// <summary>
		/// When the flag changes, a fresh gYear object is copied in through the setter, which
		/// empties the year, and the requested flag is then written.
		/// </summary>
		public bool IsValidPublicationYear
		{
			get
			{
				return m_IsValidPublicationYear;
			}
			set
			{
				if (value != m_IsValidPublicationYear) 
				{
					PublicationYear = new XmlDateTime(XmlDateTime.DateType.gYear);
					m_IsValidPublicationYear = value;
				}
			}
		}
		/// <summary>
		/// This is a free-form string with collapsed whitespace, handled like the date strings
		/// above.
		/// </summary>
		[AttributeInfoPrimitive("publicationPeriod", "", "IsValidPublicationPeriod", Conversions.ConversionType.type_string,  null, WhitespaceUtils.WhitespaceRule.Collapse,  null, "", -1, -1, "", "", "", "", -1)]
		public string PublicationPeriod
		{
			get
			{
				if (!m_IsValidPublicationPeriod) 
					throw new LtInvalidStateException("The Property publicationPeriod is not valid. Set publicationPeriodValid = true");
				
				return m_PublicationPeriod;
			}
			set
			{
				value = WhitespaceUtils.Collapse(value);
				
				m_IsValidPublicationPeriod = true;
				m_PublicationPeriod = value;

			}
		}
		 
		public bool IsValidPublicationPeriod
		{
			get
			{
				return m_IsValidPublicationPeriod;
			}
			set
			{
				if (value != m_IsValidPublicationPeriod) 
				{
					PublicationPeriod = "";
					m_IsValidPublicationPeriod = value;
				}
			}
		}
		/// <summary>
		/// The collection is read-only as a property. Callers add and remove Name items on it
		/// directly, so it is never null after Init.
		/// </summary>
		[ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			get
			{
				return m_Names;
			}
		}
		/// <summary>
		/// This is a child element with no validity flag, so the getter never throws and returns ""
		/// until it is set. Here whitespace is preserved before the restriction check, the reverse
		/// of the order the attribute setters use. With a preserve rule the result is the same.
		/// </summary>
		[ElementInfoSeqPrimMnd("MetadataStructureRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata",  Conversions.ConversionType.type_string,  null,  WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureRef
		{
			get
			{
				return m_MetadataStructureRef;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				// Restriction indexes for child elements are counted separately from the attribute
				// ones, starting again at 1.
				CheckElementRestriction(1, value);
				
				m_MetadataStructureRef = value;

			}
		}
		/// <summary>
		/// Works like MetadataStructureRef, with element restriction index 2.
		/// </summary>
		[ElementInfoSeqPrimMnd("MetadataStructureAgencyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata",  Conversions.ConversionType.type_string,  null,  WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureAgencyRef
		{
			get
			{
				return m_MetadataStructureAgencyRef;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				CheckElementRestriction(2, value);
				
				m_MetadataStructureAgencyRef = value;

			}
		}
		/// <summary>
		/// Works like MetadataStructureRef, with element restriction index 3.
		/// </summary>
		[ElementInfoSeqPrimMnd("ReportRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata",  Conversions.ConversionType.type_string,  null,  WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string ReportRef
		{
			get
			{
				return m_ReportRef;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				CheckElementRestriction(3, value);
				
				m_ReportRef = value;

			}
		}
		/// <summary>
		/// This collection is read-only and is filled by adding items. It was created with 1 as its
		/// fourth argument in Init, where Names used 0.
		/// </summary>
		[ElementInfoSeqClsCol("AttributeValueSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<AttributeValueSetType> AttributeValueSets
		{
			get
			{
				return m_AttributeValueSets;
			}
		}
		/// <summary>
		/// Setting null removes the optional element. A non-null value is first renamed to
		/// "Annotations", so it is written under that tag whatever name it was constructed with,
		/// and only then is it stored.
		/// </summary>
		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}
			set
			{
				if (value == null) 
					m_Annotations = null;
				else
				{
					SetElementName(value, "Annotations");
					
					
					m_Annotations = value;
				}

			}
		}
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata";
			}
		}

		/// <summary>
		/// This object is its own XmlObjectBase, so the base is the instance itself.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

		/// <summary>
		/// Each m_IsValidX flag belongs to the m_X field next to it. The flag decides whether the
		/// matching getter returns the value or throws.
		/// </summary>
		protected bool m_IsValidMetadataStructureURI ;
		protected string m_MetadataStructureURI ;
		protected bool m_IsValidDatasetID ;
		protected string m_DatasetID ;
		protected bool m_IsValidDataProviderSchemeAgencyId ;
		protected string m_DataProviderSchemeAgencyId ;
		protected bool m_IsValidDataProviderSchemeId ;
		protected string m_DataProviderSchemeId ;
		protected bool m_IsValidDataProviderID ;
		protected string m_DataProviderID ;
		protected bool m_IsValidDataflowAgencyID ;
		protected string m_DataflowAgencyID ;
		protected bool m_IsValidDataflowID ;
		protected string m_DataflowID ;
		/// <summary>
		/// Unlike the other pairs, the value field is declared before its flag here, but the
		/// pairing is the same.
		/// </summary>
		protected SdmxApi.common.Enumerations.ActionType m_Action ;
		protected bool m_IsValidAction ;
		protected bool m_IsValidReportingBeginDate ;
		protected string m_ReportingBeginDate ;
		protected bool m_IsValidReportingEndDate ;
		protected string m_ReportingEndDate ;
		protected bool m_IsValidValidFromDate ;
		protected string m_ValidFromDate ;
		protected bool m_IsValidValidToDate ;
		protected string m_ValidToDate ;
		protected bool m_IsValidPublicationYear ;
		protected XmlDateTime m_PublicationYear ;
		protected bool m_IsValidPublicationPeriod ;
		protected string m_PublicationPeriod ;
		/// <summary>
		/// The child-element fields come below the attribute fields. Only m_Annotations may be
		/// null, and the two collections are replaced only by Init.
		/// </summary>
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Names ;
		protected string m_MetadataStructureRef ;
		protected string m_MetadataStructureAgencyRef ;
		protected string m_ReportRef ;
		protected XmlObjectCollection<AttributeValueSetType> m_AttributeValueSets ;
		protected SdmxApi.common.AnnotationsType m_Annotations ;
	}
}
