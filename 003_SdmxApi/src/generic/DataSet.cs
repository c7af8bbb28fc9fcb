/*
 * Holds one SDMX generic DataSet element as a typed object that the XmlCommonBase machinery reads
 * and writes through the mapping attributes on each property. Each optional XML attribute is
 * stored as a value plus a presence flag. Getters throw until the flag is set, setters set it, and
 * the IsValid properties clear or enable it. Child content is a mandatory KeyFamilyRef string,
 * optional Attributes and Annotations objects, and an ordered collection of DataSet_Choice items.
 * Init puts every field into its absent state for both constructors, and Clone builds a copy with
 * its own child object instances.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
#pragma warning disable 108, 109, 114, 81000, 162, 219, 414

namespace SdmxApi.generic
{
	#region DataSet

	/// <summary>
	/// Binds the class to the DataSet element in the generic namespace with sequence content, so
	/// child elements are expected in the order of the element properties below.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", false, false)]
	public class DataSet : XmlCommonBase
	{	

		/// <summary>
		/// Each optional attribute pairs a value with an m_IsValid flag; because the setters accept
		/// an empty string and still mark it present, the string alone cannot tell an absent
		/// attribute from an empty one.
		/// </summary>
		protected bool m_IsValidKeyFamilyURI;
		protected string m_KeyFamilyURI;
		protected bool m_IsValidDatasetID;
		protected string m_DatasetID;
		protected bool m_IsValidDataProviderSchemeAgencyId;
		protected string m_DataProviderSchemeAgencyId;
		protected bool m_IsValidDataProviderSchemeId;
		protected string m_DataProviderSchemeId;
		protected bool m_IsValidDataProviderID;
		protected string m_DataProviderID;
		protected bool m_IsValidDataflowAgencyID;
		protected string m_DataflowAgencyID;
		protected bool m_IsValidDataflowID;
		protected string m_DataflowID;
		/// <summary>
		/// An enum has no empty value, so absence of action rests entirely on m_IsValidAction; Init
		/// stores Append here while the flag stays false.
		/// </summary>
		protected SdmxApi.common.Enumerations.ActionType m_Action;
		protected bool m_IsValidAction;
		protected bool m_IsValidReportingBeginDate;
		protected string m_ReportingBeginDate;
		protected bool m_IsValidReportingEndDate;
		protected string m_ReportingEndDate;
		protected bool m_IsValidValidFromDate;
		protected string m_ValidFromDate;
		protected bool m_IsValidValidToDate;
		protected string m_ValidToDate;
		protected bool m_IsValidPublicationYear;
		protected XmlDateTime m_PublicationYear;
		protected bool m_IsValidPublicationPeriod;
		protected string m_PublicationPeriod;
		/// <summary>
		/// No flag exists for KeyFamilyRef because it maps to a mandatory element; it starts as an
		/// empty string and is always readable.
		/// </summary>
		protected string m_KeyFamilyRef;
		/// <summary>
		/// Optional child objects are null when absent; Clone and the setters keep that convention.
		/// </summary>
		protected ValuesType m_Attributes;
		protected XmlObjectCollection<DataSet_Choice> m_DataSet_Choices;
		protected SdmxApi.common.AnnotationsType m_Annotations;

		#region Constructors

		/// <summary>
		/// Uses the default element name DataSet; _elementName must be set before Init so the
		/// object is named before any field is filled.
		/// </summary>
		public DataSet()
		{
			_elementName = "DataSet";
			Init();
		}

		/// <summary>
		/// Lets the caller give the element another name; Clone uses this to keep a renamed
		/// element's name on the copy.
		/// </summary>
		public DataSet(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Local Methods

		/// <summary>
		/// Resets every field to the absent state: strings empty, flags false, optional children
		/// null and a new empty choice collection, so a freshly built object reports no attributes
		/// present.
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
			// PublicationYear is never null: the setter writes into this instance and reads its
			// Type, so it must exist with the gYear type from the start.
			m_PublicationYear = new XmlDateTime(XmlDateTime.DateType.gYear);
			m_IsValidPublicationYear = false;
			m_PublicationPeriod = "";
			m_IsValidPublicationPeriod = false;
			m_KeyFamilyRef = "";
			m_Attributes = null;
			// A new collection is made here, which gives Clone's target an empty collection to add
			// copies into rather than one shared with the source.
			m_DataSet_Choices = new XmlObjectCollection<DataSet_Choice>("DataSet_Choice", "", 0, -1, true);
			m_Annotations = null;
		}

		/// <summary>
		/// Strings are assigned directly since they are immutable; the XmlDateTime, both optional
		/// children and every choice are cloned through their own Clone, so the copy holds none of
		/// this object's child instances.
		/// </summary>
		public override Object Clone()
		{
			DataSet obj = new DataSet(_elementName);

			obj.m_KeyFamilyURI = m_KeyFamilyURI;
			obj.m_IsValidKeyFamilyURI = m_IsValidKeyFamilyURI;
			obj.m_DatasetID = m_DatasetID;
			obj.m_IsValidDatasetID = m_IsValidDatasetID;
			obj.m_DataProviderSchemeAgencyId = m_DataProviderSchemeAgencyId;
			obj.m_IsValidDataProviderSchemeAgencyId = m_IsValidDataProviderSchemeAgencyId;
			obj.m_DataProviderSchemeId = m_DataProviderSchemeId;
			obj.m_IsValidDataProviderSchemeId = m_IsValidDataProviderSchemeId;
			obj.m_DataProviderID = m_DataProviderID;
			obj.m_IsValidDataProviderID = m_IsValidDataProviderID;
			obj.m_DataflowAgencyID = m_DataflowAgencyID;
			obj.m_IsValidDataflowAgencyID = m_IsValidDataflowAgencyID;
			obj.m_DataflowID = m_DataflowID;
			obj.m_IsValidDataflowID = m_IsValidDataflowID;
			obj.m_Action = m_Action;
			obj.m_IsValidAction = m_IsValidAction;
			obj.m_ReportingBeginDate = m_ReportingBeginDate;
			obj.m_IsValidReportingBeginDate = m_IsValidReportingBeginDate;
			obj.m_ReportingEndDate = m_ReportingEndDate;
			obj.m_IsValidReportingEndDate = m_IsValidReportingEndDate;
			obj.m_ValidFromDate = m_ValidFromDate;
			obj.m_IsValidValidFromDate = m_IsValidValidFromDate;
			obj.m_ValidToDate = m_ValidToDate;
			obj.m_IsValidValidToDate = m_IsValidValidToDate;
			obj.m_PublicationYear = (XmlDateTime)m_PublicationYear.Clone();
			obj.m_IsValidPublicationYear = m_IsValidPublicationYear;
			obj.m_PublicationPeriod = m_PublicationPeriod;
			obj.m_IsValidPublicationPeriod = m_IsValidPublicationPeriod;
			obj.m_KeyFamilyRef = m_KeyFamilyRef;
			// The target is set to null first and only filled when the source has a child, so an
			// absent Attributes stays absent on the copy.
			obj.m_Attributes = null;
			if (m_Attributes != null)
				obj.m_Attributes = (ValuesType)((XmlObjectBase)m_Attributes).Clone();
			// Choices are cloned one by one and added in the source order, which preserves the
			// sequence the element is written in.
			foreach(DataSet_Choice temp  in m_DataSet_Choices)	
				obj.m_DataSet_Choices.Add((DataSet_Choice)((XmlObjectBase)temp).Clone());
			obj.m_Annotations = null;
			if (m_Annotations != null)
				obj.m_Annotations = (SdmxApi.common.AnnotationsType)((XmlObjectBase)m_Annotations).Clone();
			return obj;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the same generic namespace URI as the class attribute and the Namespace
		/// property.
		/// </summary>
		protected override string TargetNamespace
		{ 
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; }
		}

		#region KeyFamilyURI

		/// <summary>
		/// Maps this property to the keyFamilyURI XML attribute, names IsValidKeyFamilyURI as its
		/// presence flag, and applies the Collapse whitespace rule with no pattern restriction.
		/// </summary>
		[AttributeInfoPrimitive("keyFamilyURI", "", "IsValidKeyFamilyURI", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyURI
		{
			get
			{
				// Reading an absent attribute throws LtInvalidStateException instead of returning
				// the empty default, so callers should test IsValidKeyFamilyURI first.
				if (m_IsValidKeyFamilyURI == false)
					throw new LtInvalidStateException("The Property keyFamilyURI is not valid. Set keyFamilyURIValid = true");
				return m_KeyFamilyURI;
			}
			set
			{
				// The value is normalised by the Collapse rule before being stored, so reading it
				// back may not equal the string that was assigned.
				value = WhitespaceUtils.Collapse(value);
				m_IsValidKeyFamilyURI = true;
				m_KeyFamilyURI = value;
			}
		}

		/// <summary>
		/// Setting false on a present value routes an empty string through the setter (which marks
		/// it present) and then stores false, leaving an empty, absent attribute; setting true on
		/// an absent one leaves an empty, present attribute; setting the current flag value does
		/// nothing, so an existing value is kept.
		/// </summary>
		public bool IsValidKeyFamilyURI
		{
			get { return m_IsValidKeyFamilyURI; }
			set
			{
				if (value != m_IsValidKeyFamilyURI)
				{
					this.KeyFamilyURI = "";
					m_IsValidKeyFamilyURI = value;
				}
			}
		}

		#endregion

		#region DatasetID

		/// <summary>
		/// Unlike keyFamilyURI, this attribute keeps whitespace as given and carries a character
		/// pattern in the mapping attribute.
		/// </summary>
		[AttributeInfoPrimitive("datasetID", "", "IsValidDatasetID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DatasetID
		{
			get
			{
				if (m_IsValidDatasetID == false)
					throw new LtInvalidStateException("The Property datasetID is not valid. Set datasetIDValid = true");
				return m_DatasetID;
			}
			set
			{
				// The restriction check runs on the incoming value before the flag or field
				// changes; the restricted ID attributes pass indexes 1 through 6, from DatasetID
				// to DataflowID.
				CheckAttributeRestriction(1, value);
				value = WhitespaceUtils.Preserve(value);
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
					// Clearing or enabling goes through the checked setter with an empty string,
					// so the restriction is applied to that empty value too.
					this.DatasetID = "";
					m_IsValidDatasetID = value;
				}
			}
		}

		#endregion

		#region DataProviderSchemeAgencyId

		[AttributeInfoPrimitive("dataProviderSchemeAgencyId", "", "IsValidDataProviderSchemeAgencyId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderSchemeAgencyId
		{
			get
			{
				if (m_IsValidDataProviderSchemeAgencyId == false)
					throw new LtInvalidStateException("The Property dataProviderSchemeAgencyId is not valid. Set dataProviderSchemeAgencyIdValid = true");
				return m_DataProviderSchemeAgencyId;
			}
			set
			{
				// Same order as DatasetID: restriction check with index 2, then Preserve, then the
				// flag and value are stored.
				CheckAttributeRestriction(2, value);
				value = WhitespaceUtils.Preserve(value);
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
					this.DataProviderSchemeAgencyId = "";
					m_IsValidDataProviderSchemeAgencyId = value;
				}
			}
		}

		#endregion

		#region DataProviderSchemeId

		[AttributeInfoPrimitive("dataProviderSchemeId", "", "IsValidDataProviderSchemeId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderSchemeId
		{
			get
			{
				if (m_IsValidDataProviderSchemeId == false)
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
			get { return m_IsValidDataProviderSchemeId; }
			set
			{
				if (value != m_IsValidDataProviderSchemeId)
				{
					// Toggling uses the same reset-through-setter sequence as IsValidKeyFamilyURI,
					// here with restriction index 3 applied to the empty string.
					this.DataProviderSchemeId = "";
					m_IsValidDataProviderSchemeId = value;
				}
			}
		}

		#endregion

		#region DataProviderID

		[AttributeInfoPrimitive("dataProviderID", "", "IsValidDataProviderID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DataProviderID
		{
			get
			{
				if (m_IsValidDataProviderID == false)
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
			get { return m_IsValidDataProviderID; }
			set
			{
				if (value != m_IsValidDataProviderID)
				{
					this.DataProviderID = "";
					m_IsValidDataProviderID = value;
				}
			}
		}

		#endregion

		#region DataflowAgencyID

		[AttributeInfoPrimitive("dataflowAgencyID", "", "IsValidDataflowAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DataflowAgencyID
		{
			get
			{
				if (m_IsValidDataflowAgencyID == false)
					throw new LtInvalidStateException("The Property dataflowAgencyID is not valid. Set dataflowAgencyIDValid = true");
				return m_DataflowAgencyID;
			}
			set
			{
				// Restriction index 5 belongs to dataflowAgencyID; an index that does not match
				// this attribute would check the value against another attribute's restriction.
				CheckAttributeRestriction(5, value);
				value = WhitespaceUtils.Preserve(value);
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
					this.DataflowAgencyID = "";
					m_IsValidDataflowAgencyID = value;
				}
			}
		}

		#endregion

		#region DataflowID

		[AttributeInfoPrimitive("dataflowID", "", "IsValidDataflowID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string DataflowID
		{
			get
			{
				if (m_IsValidDataflowID == false)
					throw new LtInvalidStateException("The Property dataflowID is not valid. Set dataflowIDValid = true");
				return m_DataflowID;
			}
			set
			{
				// Restriction index 6 is the last of the restricted attributes; DataflowID follows
				// the same check, Preserve and store order.
				CheckAttributeRestriction(6, value);
				value = WhitespaceUtils.Preserve(value);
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
					this.DataflowID = "";
					m_IsValidDataflowID = value;
				}
			}
		}

		#endregion

		#region Action

		/// <summary>
		/// The action attribute is converted to and from text by ActionTypeFromString and
		/// ActionTypeToString, looked up on the Enumerations type.
		/// </summary>
		[AttributeInfoEnum("action", "", "IsValidAction", typeof(SdmxApi.common.Enumerations), "ActionTypeFromString", "ActionTypeToString", null)]
		public SdmxApi.common.Enumerations.ActionType Action
		{
			get
			{
				if (m_IsValidAction == false)
					throw new LtInvalidStateException("The Property action is not valid. Set actionValid = true");
				return m_Action;
			}
			set
			{
				// Any enum value is stored as given and marks the attribute present; no conversion
				// happens until serialisation.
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
					// Clearing writes Append back before storing the flag, so after a
					// false-then-true toggle Action reads Append.
					this.Action = SdmxApi.common.Enumerations.ActionType.Append;
					m_IsValidAction = value;
				}
			}
		}

		#endregion

		#region ReportingBeginDate

		/// <summary>
		/// Reporting and validity dates are plain strings with the Collapse rule; nothing in this
		/// class checks their date format or order.
		/// </summary>
		[AttributeInfoPrimitive("reportingBeginDate", "", "IsValidReportingBeginDate", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ReportingBeginDate
		{
			get
			{
				if (m_IsValidReportingBeginDate == false)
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
			get { return m_IsValidReportingBeginDate; }
			set
			{
				if (value != m_IsValidReportingBeginDate)
				{
					this.ReportingBeginDate = "";
					m_IsValidReportingBeginDate = value;
				}
			}
		}

		#endregion

		#region ReportingEndDate

		[AttributeInfoPrimitive("reportingEndDate", "", "IsValidReportingEndDate", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ReportingEndDate
		{
			get
			{
				if (m_IsValidReportingEndDate == false)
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
			get { return m_IsValidReportingEndDate; }
			set
			{
				if (value != m_IsValidReportingEndDate)
				{
					this.ReportingEndDate = "";
					m_IsValidReportingEndDate = value;
				}
			}
		}

		#endregion

		#region ValidFromDate

		[AttributeInfoPrimitive("validFromDate", "", "IsValidValidFromDate", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidFromDate
		{
			get
			{
				if (m_IsValidValidFromDate == false)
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
			get { return m_IsValidValidFromDate; }
			set
			{
				if (value != m_IsValidValidFromDate)
				{
					this.ValidFromDate = "";
					m_IsValidValidFromDate = value;
				}
			}
		}

		#endregion

		#region ValidToDate

		[AttributeInfoPrimitive("validToDate", "", "IsValidValidToDate", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidToDate
		{
			get
			{
				if (m_IsValidValidToDate == false)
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
			get { return m_IsValidValidToDate; }
			set
			{
				if (value != m_IsValidValidToDate)
				{
					this.ValidToDate = "";
					m_IsValidValidToDate = value;
				}
			}
		}

		#endregion

		#region PublicationYear

		/// <summary>
		/// Unlike the other date attributes, publicationYear uses the year conversion and an
		/// XmlDateTime value rather than a string.
		/// </summary>
		[AttributeInfoPrimitive("publicationYear", "", "IsValidPublicationYear", Conversions.ConversionType.type_year, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public XmlDateTime PublicationYear
		{
			get
			{
				if (m_IsValidPublicationYear == false)
					throw new LtInvalidStateException("The Property publicationYear is not valid. Set publicationYearValid = true");
				// The stored instance itself is returned, so changing it through this reference
				// changes this object without touching the presence flag.
				return m_PublicationYear; 
			}
			set
			{
				// The argument's reference is not kept: its value is written into the existing
				// field with the field's own Type, so the stored value stays gYear whatever type
				// the argument has.
				m_IsValidPublicationYear = true;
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
					// Resetting passes a new gYear value through the setter, which marks it
					// present before the requested flag is stored.
					this.PublicationYear = new XmlDateTime(XmlDateTime.DateType.gYear);
					m_IsValidPublicationYear = value;
				}
			}
		}

		#endregion

		#region PublicationPeriod

		/// <summary>
		/// Stored as a string with the Collapse rule and its own presence flag, independent of
		/// publicationYear.
		/// </summary>
		[AttributeInfoPrimitive("publicationPeriod", "", "IsValidPublicationPeriod", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string PublicationPeriod
		{
			get
			{
				if (m_IsValidPublicationPeriod == false)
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
			get { return m_IsValidPublicationPeriod; }
			set
			{
				if (value != m_IsValidPublicationPeriod)
				{
					this.PublicationPeriod = "";
					m_IsValidPublicationPeriod = value;
				}
			}
		}

		#endregion

		#region KeyFamilyRef

		/// <summary>
		/// Maps the mandatory KeyFamilyRef child element in the generic namespace, with the
		/// Preserve rule and a character pattern.
		/// </summary>
		[ElementInfoSeqPrimMnd("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyRef
		{
			get { return this.m_KeyFamilyRef; }
			set 
			{
				// Here whitespace handling runs before the element restriction check at index 0,
				// the reverse of the ID attribute setters, so the check sees the processed value.
				value = WhitespaceUtils.Preserve(value);
				CheckElementRestriction(0, value);			
				this.m_KeyFamilyRef = value;
			}
		}

		#endregion

		#region Attributes

		[ElementInfoSeqClsOpt("Attributes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element, typeof(ValuesType))]
		public ValuesType Attributes
		{
			get { return m_Attributes; }
			set 
			{
				// Null removes the optional child; otherwise SetElementName renames the given
				// object to Attributes and that same object is stored, so the caller's object is
				// altered and later changes to it show in this DataSet.
				if (value == null)
					m_Attributes = null;
				else
				{
					SetElementName(value, "Attributes");
					m_Attributes = value;
				}
			}
		}

		#endregion

		#region DataSet_Choices

		/// <summary>
		/// Read-only: items are added and removed on the returned collection, which Init created
		/// and which is never replaced afterwards.
		/// </summary>
		[ElementInfoSeqClsCol("DataSet_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<DataSet_Choice> DataSet_Choices
		{
			get { return m_DataSet_Choices; }
		}

		#endregion

		#region Annotations

		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get { return m_Annotations; }
			set 
			{
				// Null removes the annotations; a non-null object is renamed to Annotations and
				// kept by reference, as with Attributes.
				if (value == null)
					m_Annotations = null;
				else
				{
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}

		#endregion


		#region Serialization


		/// <summary>
		/// Repeats the generic namespace URI used by TargetNamespace and the class attribute.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Returns this object itself as its XmlObjectBase view.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

		#endregion

	}

	#endregion

}
