/*
 * Holds an SDMX message header as an object whose properties map to elements of the message
 * namespace, as declared by the attributes on the class and on each property. Both constructors
 * set the element name and then call Init, which gives every field its default. Clone builds a
 * fresh instance and deep-copies each field and collection into it. Each optional value pairs a
 * data field with an IsValid flag: setting the value raises the flag, reading it while the flag is
 * down throws LtInvalidStateException, and changing the flag resets the value. Repeating elements
 * are exposed as get-only collections that callers fill in place.
 */
using System;

namespace SdmxApi.message
{
	//CLASS: HeaderType
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "HeaderType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, false)]
	public class HeaderType : XmlCommonBase
	{
		//Class Constructors
		public HeaderType()
		{
			// The default constructor uses the type name as the element name. Init must follow,
			// because it creates the collections that the get-only properties and Clone rely on;
			// without it they would be null.
			this._elementName = "HeaderType";
			Init();
		}


		/// <summary>
		/// Lets a parent place this header under another element name. Clone uses this constructor
		/// so the copy keeps the source's element name.
		/// </summary>
		public HeaderType(string elementName)
		{
			_elementName = elementName;
			Init();
		}


		//Member Variables
		protected string m_ID;
		/// <summary>
		/// Test is mandatory, so it has no validity flag and always reads back a value.
		/// </summary>
		protected bool m_Test;
		/// <summary>
		/// Validity flags like this one record whether the paired optional field holds a set value.
		/// Each optional getter checks its flag before returning.
		/// </summary>
		protected bool m_IsValidTruncated;
		protected bool m_Truncated;
		/// <summary>
		/// Within this class the collection fields are assigned only in Init. Callers therefore
		/// work on the live collection returned by the getter.
		/// </summary>
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
		protected string m_Prepared;
		protected XmlObjectCollection<PartyType> m_Senders;
		protected XmlObjectCollection<PartyType> m_Receivers;
		protected bool m_IsValidKeyFamilyRef;
		protected string m_KeyFamilyRef;
		protected bool m_IsValidKeyFamilyAgency;
		protected string m_KeyFamilyAgency;
		protected bool m_IsValidDataSetAgency;
		protected string m_DataSetAgency;
		protected bool m_IsValidDataSetID;
		protected string m_DataSetID;
		protected SdmxApi.common.Enumerations.ActionType m_DataSetAction;
		protected bool m_IsValidDataSetAction;
		protected bool m_IsValidExtracted;
		/// <summary>
		/// A single XmlDateTime instance that the Extracted setter updates through SetDateTime
		/// instead of replacing.
		/// </summary>
		protected LiquidTechnologies.Runtime.Net20.XmlDateTime m_Extracted;
		protected bool m_IsValidReportingBegin;
		protected string m_ReportingBegin;
		protected bool m_IsValidReportingEnd;
		protected string m_ReportingEnd;
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Sources;


		//Initalise Method
		protected override void Init()
		{
			//Initialise the Memeber Variables
			Registration.iRegistrationIndicator = 0;
			// Strings start empty and every validity flag starts false, so each optional getter
			// throws until its value is set.
			m_ID = "";
			// Test is obtained by parsing the literal "false" under the collapse whitespace rule
			// rather than by assigning a bool.
			m_Test = LiquidTechnologies.Runtime.Net20.Conversions.booleanFromString("false", LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse);
			m_Truncated =  false;
			m_IsValidTruncated = false;
			// Each collection is given its XML element name and the message namespace. Senders is
			// the only collection here built with 1 as its third argument; the others use 0.
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
			m_Prepared = "";
			m_Senders = new XmlObjectCollection<PartyType>("Sender", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 1, -1, false);
			m_Receivers = new XmlObjectCollection<PartyType>("Receiver", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
			m_KeyFamilyRef = "";
			m_IsValidKeyFamilyRef = false;
			m_KeyFamilyAgency = "";
			m_IsValidKeyFamilyAgency = false;
			m_DataSetAgency = "";
			m_IsValidDataSetAgency = false;
			m_DataSetID = "";
			m_IsValidDataSetID = false;
			// Append is stored with the flag false, so DataSetAction still throws on read until it
			// is set explicitly.
			m_DataSetAction = SdmxApi.common.Enumerations.ActionType.Append;
			m_IsValidDataSetAction = false;
			// Extracted starts as an XmlDateTime of dateTime kind. Later sets keep that kind
			// because the setter passes m_Extracted.Type back in.
			m_Extracted = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.dateTime);
			m_IsValidExtracted = false;
			m_ReportingBegin = "";
			m_IsValidReportingBegin = false;
			m_ReportingEnd = "";
			m_IsValidReportingEnd = false;
			m_Sources = new XmlObjectCollection<SdmxApi.common.TextType>("Source", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", 0, -1, false);
		}


		/// <summary>
		/// Builds the copy through the element-name constructor, so Init has already given it empty
		/// collections for the loops below to fill. Scalars are copied directly, and their validity
		/// flags are copied with them, so an unset optional stays unset in the copy.
		/// </summary>
		public override object Clone() 
		{
			HeaderType childclone = new HeaderType(_elementName);
			childclone.m_ID = m_ID;
			childclone.m_Test = m_Test;
			childclone.m_Truncated = m_Truncated;
			childclone.m_IsValidTruncated = m_IsValidTruncated;
			// Each item is cloned before it is added, so editing the copy's items leaves this
			// instance's items untouched.
			foreach(SdmxApi.common.TextType e in m_Names)
			{
				childclone.m_Names.Add((SdmxApi.common.TextType)e.Clone());
			}

			childclone.m_Prepared = m_Prepared;
			// Senders and Receivers are copied item by item in the same way.
			foreach(PartyType e in m_Senders)
			{
				childclone.m_Senders.Add((PartyType)e.Clone());
			}

			foreach(PartyType e in m_Receivers)
			{
				childclone.m_Receivers.Add((PartyType)e.Clone());
			}

			childclone.m_KeyFamilyRef = m_KeyFamilyRef;
			childclone.m_IsValidKeyFamilyRef = m_IsValidKeyFamilyRef;
			childclone.m_KeyFamilyAgency = m_KeyFamilyAgency;
			childclone.m_IsValidKeyFamilyAgency = m_IsValidKeyFamilyAgency;
			childclone.m_DataSetAgency = m_DataSetAgency;
			childclone.m_IsValidDataSetAgency = m_IsValidDataSetAgency;
			childclone.m_DataSetID = m_DataSetID;
			childclone.m_IsValidDataSetID = m_IsValidDataSetID;
			childclone.m_DataSetAction = m_DataSetAction;
			childclone.m_IsValidDataSetAction = m_IsValidDataSetAction;
			// Cloned rather than assigned, so the copy has its own instance for its Extracted
			// setter to update through SetDateTime.
			childclone.m_Extracted = (LiquidTechnologies.Runtime.Net20.XmlDateTime)m_Extracted.Clone();
			childclone.m_IsValidExtracted = m_IsValidExtracted;
			childclone.m_ReportingBegin = m_ReportingBegin;
			childclone.m_IsValidReportingBegin = m_IsValidReportingBegin;
			childclone.m_ReportingEnd = m_ReportingEnd;
			childclone.m_IsValidReportingEnd = m_IsValidReportingEnd;
			foreach(SdmxApi.common.TextType e in m_Sources)
			{
				childclone.m_Sources.Add((SdmxApi.common.TextType)e.Clone());
			}

			return childclone;
		}


		/// <summary>
		/// The same URI that Namespace returns and that Init passes to every collection.
		/// </summary>
		protected override string TargetNamespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message"; }
		}


		//Data Type:Mandatory
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("ID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				// Preserve keeps the whitespace as given. The restriction check runs before the
				// assignment, so m_ID changes only if CheckElementRestriction returns.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				CheckElementRestriction(0, (object)value);
				m_ID = value;
			}
		}

		//Data Type:Mandatory
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("Test", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public bool Test
		{
			get
			{
				return m_Test;
			}
			set
			{
				// Any bool is accepted and stored with no flag to maintain.
				m_Test = value;
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("Truncated", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidTruncated", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public bool Truncated
		{
			get
			{
				// Reading before any set, or after IsValidTruncated was cleared, throws instead of
				// returning the stored default.
				if(!m_IsValidTruncated)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Truncated is not valid. Set TruncatedValid = true");				return m_Truncated;
			}
			set
			{
				// Setting any value, including false, marks the property valid.
				m_IsValidTruncated = true;
				m_Truncated = value;
			}
		}
		public bool IsValidTruncated
		{
			get
			{
				return m_IsValidTruncated;
			}
			set
			{
				// Only a change of state does anything. The Truncated setter runs first and raises
				// the flag, then the requested state overwrites it. Clearing leaves flag false and
				// value false; setting true leaves flag true and value false.
				if(value != m_IsValidTruncated)
				{
					Truncated =  false;
				 	m_IsValidTruncated = value;
				 }
			}
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			// Get-only. Callers add or remove Name items on the returned collection.
			get { return m_Names; }
		}

		//Data Type:Mandatory
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimMndAttribute("Prepared", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string Prepared
		{
			get
			{
				return m_Prepared;
			}
			set
			{
				// The value is collapsed before storage. Prepared has no validity flag and starts
				// as an empty string.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_Prepared = value;
			}
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Sender", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<PartyType> Senders
		{
			// Get-only, like Names. Receivers and Sources below follow the same pattern.
			get { return m_Senders; }
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Receiver", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<PartyType> Receivers
		{
			get { return m_Receivers; }
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidKeyFamilyRef", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyRef
		{
			get
			{
				// Same guard as Truncated: the getter throws while m_IsValidKeyFamilyRef is false.
				if(!m_IsValidKeyFamilyRef)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property KeyFamilyRef is not valid. Set KeyFamilyRefValid = true");				return m_KeyFamilyRef;
			}
			set
			{
				// Collapse runs before the flag is raised. An empty string still counts as a
				// valid, set value.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidKeyFamilyRef = true;
				m_KeyFamilyRef = value;
			}
		}
		public bool IsValidKeyFamilyRef
		{
			get
			{
				return m_IsValidKeyFamilyRef;
			}
			set
			{
				// For example, with KeyFamilyRef "ABC", setting the flag false calls the setter
				// with "", which raises the flag briefly before it is lowered. The old value is
				// lost and a later read throws.
				if(value != m_IsValidKeyFamilyRef)
				{
					KeyFamilyRef = "";
				 	m_IsValidKeyFamilyRef = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("KeyFamilyAgency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidKeyFamilyAgency", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string KeyFamilyAgency
		{
			get
			{
				if(!m_IsValidKeyFamilyAgency)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property KeyFamilyAgency is not valid. Set KeyFamilyAgencyValid = true");				return m_KeyFamilyAgency;
			}
			set
			{
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidKeyFamilyAgency = true;
				m_KeyFamilyAgency = value;
			}
		}
		public bool IsValidKeyFamilyAgency
		{
			get
			{
				return m_IsValidKeyFamilyAgency;
			}
			set
			{
				if(value != m_IsValidKeyFamilyAgency)
				{
					// Same reset-then-overwrite order as IsValidKeyFamilyRef; turning the flag on
					// yields a valid empty agency.
					KeyFamilyAgency = "";
				 	m_IsValidKeyFamilyAgency = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("DataSetAgency", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidDataSetAgency", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string DataSetAgency
		{
			get
			{
				if(!m_IsValidDataSetAgency)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property DataSetAgency is not valid. Set DataSetAgencyValid = true");				return m_DataSetAgency;
			}
			set
			{
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidDataSetAgency = true;
				m_DataSetAgency = value;
			}
		}
		public bool IsValidDataSetAgency
		{
			get
			{
				return m_IsValidDataSetAgency;
			}
			set
			{
				if(value != m_IsValidDataSetAgency)
				{
					// Same order as above: the value is reset to "" through the setter, then the
					// requested flag state is written.
					DataSetAgency = "";
				 	m_IsValidDataSetAgency = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("DataSetID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidDataSetID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string DataSetID
		{
			get
			{
				if(!m_IsValidDataSetID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property DataSetID is not valid. Set DataSetIDValid = true");				return m_DataSetID;
			}
			set
			{
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidDataSetID = true;
				m_DataSetID = value;
			}
		}
		public bool IsValidDataSetID
		{
			get
			{
				return m_IsValidDataSetID;
			}
			set
			{
				if(value != m_IsValidDataSetID)
				{
					// Clearing wipes any stored DataSetID; turning the flag on makes "" the
					// readable value.
					DataSetID = "";
				 	m_IsValidDataSetID = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqEnumOptAttribute("DataSetAction", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidDataSetAction", typeof(common.Enumerations), "ActionTypeFromString", "ActionTypeToString")]
		public SdmxApi.common.Enumerations.ActionType DataSetAction
		{
			get
			{
				if(!m_IsValidDataSetAction)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property DataSetAction is not valid. Set DataSetActionValid = true");				return m_DataSetAction;
			}
			set
			{
				// The enum is stored as is. Conversion to and from text goes through
				// ActionTypeFromString and ActionTypeToString, as named in the attribute.
				m_DataSetAction = value;
				m_IsValidDataSetAction = true;
			}
		}
		public bool IsValidDataSetAction
		{
			get
			{
				return m_IsValidDataSetAction;
			}
			set
			{
				if(value != m_IsValidDataSetAction)
				{
					// The reset stores Append, the same default Init uses, before the requested
					// flag is written.
					DataSetAction = SdmxApi.common.Enumerations.ActionType.Append;
				 	m_IsValidDataSetAction = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("Extracted", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidExtracted", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_datetime, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public LiquidTechnologies.Runtime.Net20.XmlDateTime Extracted
		{
			get
			{
				if(!m_IsValidExtracted)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Extracted is not valid. Set ExtractedValid = true");				return m_Extracted;
			}
			set
			{
				// The caller's object is not stored; it is passed to SetDateTime on the existing
				// m_Extracted together with that field's own Type.
				m_IsValidExtracted = true;
				m_Extracted.SetDateTime(value, m_Extracted.Type);
			}
		}
		public bool IsValidExtracted
		{
			get
			{
				return m_IsValidExtracted;
			}
			set
			{
				if(value != m_IsValidExtracted)
				{
					// The reset goes through the setter with a fresh dateTime instance, so
					// m_Extracted keeps its identity and only its value is reset.
					Extracted = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.dateTime);
				 	m_IsValidExtracted = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("ReportingBegin", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidReportingBegin", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string ReportingBegin
		{
			get
			{
				if(!m_IsValidReportingBegin)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property ReportingBegin is not valid. Set ReportingBeginValid = true");				return m_ReportingBegin;
			}
			set
			{
				// Same collapse-then-flag order as the other optional strings.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidReportingBegin = true;
				m_ReportingBegin = value;
			}
		}
		public bool IsValidReportingBegin
		{
			get
			{
				return m_IsValidReportingBegin;
			}
			set
			{
				if(value != m_IsValidReportingBegin)
				{
					// Clearing discards the stored ReportingBegin; ReportingEnd below behaves the
					// same way.
					ReportingBegin = "";
				 	m_IsValidReportingBegin = value;
				 }
			}
		}

		//Data Type:Optional
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOptAttribute("ReportingEnd", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", "IsValidReportingEnd", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string ReportingEnd
		{
			get
			{
				if(!m_IsValidReportingEnd)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property ReportingEnd is not valid. Set ReportingEndValid = true");				return m_ReportingEnd;
			}
			set
			{
				// ReportingEnd is stored independently of ReportingBegin; nothing here checks one
				// against the other.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidReportingEnd = true;
				m_ReportingEnd = value;
			}
		}
		public bool IsValidReportingEnd
		{
			get
			{
				return m_IsValidReportingEnd;
			}
			set
			{
				if(value != m_IsValidReportingEnd)
				{
					ReportingEnd = "";
				 	m_IsValidReportingEnd = value;
				 }
			}
		}

		//Data Type:Array,Class
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Source", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Sources
		{
			// Get-only collection of Source items, filled in place like Names.
			get { return m_Sources; }
		}

		/// <summary>
		/// Returns the same string as TargetNamespace.
		/// </summary>
		public override string Namespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";}
		}


		/// <summary>
		/// Returns this same instance as its XmlObjectBase view.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() { return this; }

	} // End of Class HeaderType
}
