/*
 * Represents the attributes of the SDMX cross-sectional DataSet element as an object that the XML
 * runtime can read and write. It has fourteen optional attributes, and each is stored as a value
 * field paired with a validity flag. Reading an attribute whose flag is false throws, so callers
 * need to check the matching IsValid property first; assigning a value sets the flag. Metadata on
 * each property gives the runtime the XML name, the conversion, the whitespace rule and, for six
 * identifiers, a character pattern. Init sets up the empty, all-invalid state that both
 * constructors start from, and Clone rebuilds that state and then copies every value and flag
 * pair.
 */
namespace SdmxApi.cross
{
	using System;
	using System.Xml;
	using LiquidTechnologies.Runtime.Net20;
	
	#region Class Metadata
	// Registers the class with the runtime as the element named DataSet in the cross-sectional
	// namespace, with its content handled as a sequence. TargetNamespace and Namespace below
	// return the same URI, so a change to it must be made in all three places.
	[XmlObjectInfoAttribute( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross", true, true )]   
	#endregion
	public class DataSet : XmlCommonBase, LiquidTechnologies.Runtime.Net20.XmlObjectInterface, IDataSetType
	{
		/// <summary>
		/// Puts every attribute into the unset state. Strings become empty, Action becomes Append,
		/// PublicationYear becomes a fresh year-only date, and every validity flag is false. These
		/// values are never returned while unset, because the getters throw until the flag is true.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_KeyFamilyURI = "";
			m_IsValidKeyFamilyURI = false;
			m_DatasetID = "";
			m_IsValidDatasetID = false;
			m_DataProviderSchemeAgencyId = "";
			m_IsValidDataProviderSchemeAgencyId = false;
			m_DataProviderSchemeId = "";
			m_IsValidDataProviderSchemeId = false;
			m_DataProviderID = "";
			m_IsValidDataProviderID = false;
			m_DataflowAgencyID = "";
			m_IsValidDataflowAgencyID = false;
			m_DataflowID = "";
			m_IsValidDataflowID = false;
			m_Action = SdmxApi.common.Enumerations.ActionType.Append;
			m_IsValidAction = false;
			m_ReportingBeginDate = "";
			m_IsValidReportingBeginDate = false;
			m_ReportingEndDate = "";
			m_IsValidReportingEndDate = false;
			m_ValidFromDate = "";
			m_IsValidValidFromDate = false;
			m_ValidToDate = "";
			m_IsValidValidToDate = false;
			// A gYear date object is kept instead of a string, so the value converts as an XML
			// Schema year. The PublicationYear setter reuses this same object and writes into it.
			m_PublicationYear = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear);
			m_IsValidPublicationYear = false;
			m_PublicationPeriod = "";
			m_IsValidPublicationPeriod = false;
		}


		/// <summary>
		/// Creates the object under the default element name DataSet. The name is stored before
		/// Init runs.
		/// </summary>
		public DataSet() : base()
		{
			_elementName = "DataSet";
			Init();
		}

		/// <summary>
		/// Lets the same attribute set be used under an element name chosen by the caller. Clone
		/// passes this name on to the copy.
		/// </summary>
		public DataSet(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Builds the copy through the name-taking constructor, so the copy starts from Init's
		/// unset state and keeps this object's element name. It then copies each value together
		/// with its flag. Fields are written directly instead of through the property setters, so
		/// no whitespace handling or restriction check runs again, and invalid attributes stay
		/// invalid with their stored placeholder.
		/// </summary>
		override public object Clone()
		{
			DataSet newObj = new DataSet(_elementName);
			
			newObj.m_KeyFamilyURI = m_KeyFamilyURI;
			newObj.m_IsValidKeyFamilyURI = m_IsValidKeyFamilyURI;
			newObj.m_DatasetID = m_DatasetID;
			newObj.m_IsValidDatasetID = m_IsValidDatasetID;
			newObj.m_DataProviderSchemeAgencyId = m_DataProviderSchemeAgencyId;
			newObj.m_IsValidDataProviderSchemeAgencyId = m_IsValidDataProviderSchemeAgencyId;
			newObj.m_DataProviderSchemeId = m_DataProviderSchemeId;
			newObj.m_IsValidDataProviderSchemeId = m_IsValidDataProviderSchemeId;
			newObj.m_DataProviderID = m_DataProviderID;
			newObj.m_IsValidDataProviderID = m_IsValidDataProviderID;
			newObj.m_DataflowAgencyID = m_DataflowAgencyID;
			newObj.m_IsValidDataflowAgencyID = m_IsValidDataflowAgencyID;
			newObj.m_DataflowID = m_DataflowID;
			newObj.m_IsValidDataflowID = m_IsValidDataflowID;
			newObj.m_Action = m_Action;
			newObj.m_IsValidAction = m_IsValidAction;
			newObj.m_ReportingBeginDate = m_ReportingBeginDate;
			newObj.m_IsValidReportingBeginDate = m_IsValidReportingBeginDate;
			newObj.m_ReportingEndDate = m_ReportingEndDate;
			newObj.m_IsValidReportingEndDate = m_IsValidReportingEndDate;
			newObj.m_ValidFromDate = m_ValidFromDate;
			newObj.m_IsValidValidFromDate = m_IsValidValidFromDate;
			newObj.m_ValidToDate = m_ValidToDate;
			newObj.m_IsValidValidToDate = m_IsValidValidToDate;
			// The year is the only mutable member here. The PublicationYear setter writes into the
			// existing object, so if the two objects shared it, a later assignment on either would
			// change both. Cloning it keeps them independent; strings need no such step because
			// they are immutable.
			newObj.m_PublicationYear = (LiquidTechnologies.Runtime.Net20.XmlDateTime) (m_PublicationYear.Clone());
			newObj.m_IsValidPublicationYear = m_IsValidPublicationYear;
			newObj.m_PublicationPeriod = m_PublicationPeriod;
			newObj.m_IsValidPublicationPeriod = m_IsValidPublicationPeriod;

			return newObj;
		}

		/// <summary>
		/// Namespace used for this class. It must match the URI in the class metadata and in
		/// Namespace.
		/// </summary>
		protected override string TargetNamespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross"; } }

		#region XmlAttribute : keyFamilyURI
		/// <summary>
		/// Every attribute below follows this pattern: a protected value field, a protected flag
		/// saying whether the value counts as present, a getter that throws while the flag is
		/// false, and an IsValid property that resets the value when the flag changes.
		/// </summary>
		protected bool m_IsValidKeyFamilyURI;
		protected string m_KeyFamilyURI;

		#region Attribute Metadata
		/// <summary>
		/// No pattern and a collapse whitespace rule, so any text is accepted once normalised,
		/// unlike the pattern-restricted identifiers that follow.
		/// </summary>
		[AttributeInfoPrimitive("keyFamilyURI",
			"",
			"IsValidKeyFamilyURI",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string KeyFamilyURI
		{
			get 
			{ 
				// Stops reads of an attribute that was never set or was cleared, so the stored
				// empty placeholder is never returned as if it were real data.
				if (m_IsValidKeyFamilyURI)
					return m_KeyFamilyURI; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property keyFamilyURI is not valid. Set keyFamilyURIValid = true"));
			}
			set 
			{ 
				// Normalises the value by the collapse rule named in the metadata before storing
				// it, so the getter returns the normalised form. Under the XML Schema collapse
				// rule, "  a   b " becomes "a b".
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidKeyFamilyURI = true;
				m_KeyFamilyURI = value;
			}
		}

		public bool IsValidKeyFamilyURI
		{
			get { return m_IsValidKeyFamilyURI; }
			set
			{
				// Acts only on a real change; setting the flag to the value it already has leaves
				// the stored text untouched. On a change, the value is first reset through the
				// setter, which also sets the flag to true, and the next line then sets the flag
				// to the requested value. Example: a true flag set to false leaves an empty string
				// and a false flag. A false flag set to true leaves an empty string marked
				// present, so the getter returns "".
				if (value != m_IsValidKeyFamilyURI)
				{
					KeyFamilyURI = "";
					m_IsValidKeyFamilyURI = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : datasetID
		protected bool m_IsValidDatasetID;
		protected string m_DatasetID;

		#region Attribute Metadata
		/// <summary>
		/// The metadata pattern limits this identifier to letters, digits and a few symbols.
		/// Whitespace is preserved rather than collapsed, so surrounding spaces stay part of the
		/// value.
		/// </summary>
		[AttributeInfoPrimitive("datasetID",
			"",
			"IsValidDatasetID",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DatasetID
		{
			get 
			{ 
				if (m_IsValidDatasetID)
					return m_DatasetID; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property datasetID is not valid. Set datasetIDValid = true"));
			}
			set 
			{ 
				// The restriction check gets the raw value and index 1; the other
				// pattern-restricted identifiers below pass 2 through 6 in declaration order. If
				// the check throws, the assignment stops before either field changes, so the
				// earlier value and flag remain.
				CheckAttributeRestriction(1, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDatasetID = true;
				m_DatasetID = value;
			}
		}

		public bool IsValidDatasetID
		{
			get { return m_IsValidDatasetID; }
			set
			{
				if (value != m_IsValidDatasetID)
				{
					// The reset to an empty string goes through the setter and so through the
					// restriction check as well. An empty string matches the pattern, because its
					// repetition allows zero characters.
					DatasetID = "";
					m_IsValidDatasetID = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : dataProviderSchemeAgencyId
		protected bool m_IsValidDataProviderSchemeAgencyId;
		protected string m_DataProviderSchemeAgencyId;

		#region Attribute Metadata
		[AttributeInfoPrimitive("dataProviderSchemeAgencyId",
			"",
			"IsValidDataProviderSchemeAgencyId",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DataProviderSchemeAgencyId
		{
			get 
			{ 
				if (m_IsValidDataProviderSchemeAgencyId)
					return m_DataProviderSchemeAgencyId; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderSchemeAgencyId is not valid. Set dataProviderSchemeAgencyIdValid = true"));
			}
			set 
			{ 
				// Same check as DatasetID, but with this attribute's own index, 2.
				CheckAttributeRestriction(2, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDataProviderSchemeAgencyId = true;
				m_DataProviderSchemeAgencyId = value;
			}
		}

		public bool IsValidDataProviderSchemeAgencyId
		{
			get { return m_IsValidDataProviderSchemeAgencyId; }
			set
			{
				if (value != m_IsValidDataProviderSchemeAgencyId)
				{
					DataProviderSchemeAgencyId = "";
					m_IsValidDataProviderSchemeAgencyId = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : dataProviderSchemeId
		protected bool m_IsValidDataProviderSchemeId;
		protected string m_DataProviderSchemeId;

		#region Attribute Metadata
		[AttributeInfoPrimitive("dataProviderSchemeId",
			"",
			"IsValidDataProviderSchemeId",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DataProviderSchemeId
		{
			get 
			{ 
				if (m_IsValidDataProviderSchemeId)
					return m_DataProviderSchemeId; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderSchemeId is not valid. Set dataProviderSchemeIdValid = true"));
			}
			set 
			{ 
				CheckAttributeRestriction(3, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDataProviderSchemeId = true;
				m_DataProviderSchemeId = value;
			}
		}

		public bool IsValidDataProviderSchemeId
		{
			get { return m_IsValidDataProviderSchemeId; }
			set
			{
				if (value != m_IsValidDataProviderSchemeId)
				{
					DataProviderSchemeId = "";
					m_IsValidDataProviderSchemeId = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : dataProviderID
		protected bool m_IsValidDataProviderID;
		protected string m_DataProviderID;

		#region Attribute Metadata
		[AttributeInfoPrimitive("dataProviderID",
			"",
			"IsValidDataProviderID",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DataProviderID
		{
			get 
			{ 
				if (m_IsValidDataProviderID)
					return m_DataProviderID; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataProviderID is not valid. Set dataProviderIDValid = true"));
			}
			set 
			{ 
				// Index 4 belongs to this attribute. The value is checked before the flag or field
				// changes.
				CheckAttributeRestriction(4, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDataProviderID = true;
				m_DataProviderID = value;
			}
		}

		public bool IsValidDataProviderID
		{
			get { return m_IsValidDataProviderID; }
			set
			{
				if (value != m_IsValidDataProviderID)
				{
					DataProviderID = "";
					m_IsValidDataProviderID = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : dataflowAgencyID
		protected bool m_IsValidDataflowAgencyID;
		protected string m_DataflowAgencyID;

		#region Attribute Metadata
		[AttributeInfoPrimitive("dataflowAgencyID",
			"",
			"IsValidDataflowAgencyID",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DataflowAgencyID
		{
			get 
			{ 
				if (m_IsValidDataflowAgencyID)
					return m_DataflowAgencyID; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataflowAgencyID is not valid. Set dataflowAgencyIDValid = true"));
			}
			set 
			{ 
				CheckAttributeRestriction(5, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDataflowAgencyID = true;
				m_DataflowAgencyID = value;
			}
		}

		public bool IsValidDataflowAgencyID
		{
			get { return m_IsValidDataflowAgencyID; }
			set
			{
				if (value != m_IsValidDataflowAgencyID)
				{
					DataflowAgencyID = "";
					m_IsValidDataflowAgencyID = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : dataflowID
		protected bool m_IsValidDataflowID;
		protected string m_DataflowID;

		#region Attribute Metadata
		[AttributeInfoPrimitive("dataflowID",
			"",
			"IsValidDataflowID",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Preserve,
			null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		#endregion
		public string DataflowID
		{
			get 
			{ 
				if (m_IsValidDataflowID)
					return m_DataflowID; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property dataflowID is not valid. Set dataflowIDValid = true"));
			}
			set 
			{ 
				// Index 6 is the last pattern-restricted identifier. Any new one added after it
				// continues the numbering.
				CheckAttributeRestriction(6, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);

				m_IsValidDataflowID = true;
				m_DataflowID = value;
			}
		}

		public bool IsValidDataflowID
		{
			get { return m_IsValidDataflowID; }
			set
			{
				if (value != m_IsValidDataflowID)
				{
					DataflowID = "";
					m_IsValidDataflowID = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : action
		/// <summary>
		/// The enum has no empty state, so Append is stored while the attribute is unset. Only the
		/// flag tells whether an action was actually given.
		/// </summary>
		protected SdmxApi.common.Enumerations.ActionType m_Action;
		protected bool m_IsValidAction;

		#region Attribute Metadata
		/// <summary>
		/// Converts to and from XML text through the named methods on Enumerations instead of a
		/// primitive conversion type.
		/// </summary>
		[AttributeInfoEnum("action",
			"",
			"IsValidAction",
			typeof(SdmxApi.common.Enumerations),
			"ActionTypeFromString",
			"ActionTypeToString",
			null
			)]
		#endregion
		public SdmxApi.common.Enumerations.ActionType Action
		{
			get 
			{ 
				if (m_IsValidAction)
					return m_Action; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property action is not valid. Set actionValid = true"));
			}
			set 
			{ 
				// No normalisation or check is applied here; the enum value is stored as given.
				m_Action = value;
				m_IsValidAction = true;
			}
		}

		public bool IsValidAction
		{
			get { return m_IsValidAction; }
			set
			{
				if (value != m_IsValidAction)
				{
					// Follows the same reset-then-flag order as the string attributes, so turning
					// the flag off and on again leaves Action equal to Append.
					Action = SdmxApi.common.Enumerations.ActionType.Append;
					m_IsValidAction = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : reportingBeginDate
		protected bool m_IsValidReportingBeginDate;
		protected string m_ReportingBeginDate;

		#region Attribute Metadata
		/// <summary>
		/// The date-like attributes are plain strings with collapsed whitespace and no pattern. Any
		/// text is accepted, and no date parsing happens in this class.
		/// </summary>
		[AttributeInfoPrimitive("reportingBeginDate",
			"",
			"IsValidReportingBeginDate",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string ReportingBeginDate
		{
			get 
			{ 
				if (m_IsValidReportingBeginDate)
					return m_ReportingBeginDate; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property reportingBeginDate is not valid. Set reportingBeginDateValid = true"));
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidReportingBeginDate = true;
				m_ReportingBeginDate = value;
			}
		}

		public bool IsValidReportingBeginDate
		{
			get { return m_IsValidReportingBeginDate; }
			set
			{
				if (value != m_IsValidReportingBeginDate)
				{
					ReportingBeginDate = "";
					m_IsValidReportingBeginDate = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : reportingEndDate
		protected bool m_IsValidReportingEndDate;
		protected string m_ReportingEndDate;

		#region Attribute Metadata
		[AttributeInfoPrimitive("reportingEndDate",
			"",
			"IsValidReportingEndDate",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string ReportingEndDate
		{
			get 
			{ 
				if (m_IsValidReportingEndDate)
					return m_ReportingEndDate; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property reportingEndDate is not valid. Set reportingEndDateValid = true"));
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidReportingEndDate = true;
				m_ReportingEndDate = value;
			}
		}

		public bool IsValidReportingEndDate
		{
			get { return m_IsValidReportingEndDate; }
			set
			{
				if (value != m_IsValidReportingEndDate)
				{
					ReportingEndDate = "";
					m_IsValidReportingEndDate = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : validFromDate
		protected bool m_IsValidValidFromDate;
		protected string m_ValidFromDate;

		#region Attribute Metadata
		[AttributeInfoPrimitive("validFromDate",
			"",
			"IsValidValidFromDate",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string ValidFromDate
		{
			get 
			{ 
				if (m_IsValidValidFromDate)
					return m_ValidFromDate; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFromDate is not valid. Set validFromDateValid = true"));
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidValidFromDate = true;
				m_ValidFromDate = value;
			}
		}

		public bool IsValidValidFromDate
		{
			get { return m_IsValidValidFromDate; }
			set
			{
				if (value != m_IsValidValidFromDate)
				{
					ValidFromDate = "";
					m_IsValidValidFromDate = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : validToDate
		protected bool m_IsValidValidToDate;
		protected string m_ValidToDate;

		#region Attribute Metadata
		[AttributeInfoPrimitive("validToDate",
			"",
			"IsValidValidToDate",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string ValidToDate
		{
			get 
			{ 
				if (m_IsValidValidToDate)
					return m_ValidToDate; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validToDate is not valid. Set validToDateValid = true"));
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidValidToDate = true;
				m_ValidToDate = value;
			}
		}

		public bool IsValidValidToDate
		{
			get { return m_IsValidValidToDate; }
			set
			{
				if (value != m_IsValidValidToDate)
				{
					ValidToDate = "";
					m_IsValidValidToDate = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : publicationYear
		protected bool m_IsValidPublicationYear;
		protected LiquidTechnologies.Runtime.Net20.XmlDateTime m_PublicationYear;

		#region Attribute Metadata
		/// <summary>
		/// The year conversion type makes the runtime read and write this attribute as an XML
		/// Schema gYear instead of as free text.
		/// </summary>
		[AttributeInfoPrimitive("publicationYear",
			"",
			"IsValidPublicationYear",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_year,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public LiquidTechnologies.Runtime.Net20.XmlDateTime PublicationYear
		{
			get 
			{ 
				// Returns the internal object itself, not a copy, so a caller who changes the
				// returned date also changes this attribute.
				if (m_IsValidPublicationYear)
					return m_PublicationYear; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property publicationYear is not valid. Set publicationYearValid = true"));
			}
			// The flag is set first, then the date is written. Both happen on every assignment,
			// with no whitespace step because the value is not a string.
			set 
			{ 
				m_IsValidPublicationYear = true;
				// Writes into the existing object instead of storing the caller's reference. It
				// passes the field's own type, gYear from Init, as the type to use.
				m_PublicationYear.SetDateTime(value, m_PublicationYear.Type);
			}
		}

		public bool IsValidPublicationYear
		{
			get { return m_IsValidPublicationYear; }
			set
			{
				if (value != m_IsValidPublicationYear)
				{
					// The fresh year-only date goes through the setter, which writes it into the
					// existing object. The field keeps the same object while its content is reset.
					PublicationYear = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.gYear);
					m_IsValidPublicationYear = value;
				}
			}
		}

		#endregion

		#region XmlAttribute : publicationPeriod
		protected bool m_IsValidPublicationPeriod;
		protected string m_PublicationPeriod;

		#region Attribute Metadata
		/// <summary>
		/// Stored as free text like the date strings above, while the year next to it uses a typed
		/// date.
		/// </summary>
		[AttributeInfoPrimitive("publicationPeriod",
			"",
			"IsValidPublicationPeriod",
			LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string,
			null,
			WhitespaceUtils.WhitespaceRule.Collapse,
			null, "", -1, -1, "", "", "", "", -1)]
		#endregion
		public string PublicationPeriod
		{
			get 
			{ 
				if (m_IsValidPublicationPeriod)
					return m_PublicationPeriod; 
				else
					throw (new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property publicationPeriod is not valid. Set publicationPeriodValid = true"));
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);

				m_IsValidPublicationPeriod = true;
				m_PublicationPeriod = value;
			}
		}

		public bool IsValidPublicationPeriod
		{
			get { return m_IsValidPublicationPeriod; }
			set
			{
				if (value != m_IsValidPublicationPeriod)
				{
					PublicationPeriod = "";
					m_IsValidPublicationPeriod = value;
				}
			}
		}

		#endregion

		/// <summary>
		/// Public counterpart of TargetNamespace, returning the same URI.
		/// </summary>
		public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross"; } }

		/// <summary>
		/// Returns the object itself as its runtime base. This compiles because the class derives
		/// from that base through XmlCommonBase.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() 
		{
			return this;
		}
		
	}

	
}
