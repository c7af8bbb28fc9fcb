/*
 * Maps three SDMX 2.0 schema types onto objects for an XML binding runtime: a generic series
 * holding a series key, optional attributes, optional annotations and a list of observations, plus
 * two metadata-structure reference types, one in the structure namespace and one in the registry
 * namespace. Each class calls Init from both constructors to set its starting state. Clone builds
 * a new instance through the element-name constructor, so Init runs first, and then copies fields
 * over. Child objects are given an element name when assigned. Each string member pairs a value
 * with a validity flag: reading it while the flag is false throws, and writing it sets the flag.
 */
namespace SdmxApi.generic
{
	/// <summary>
	/// The element properties below follow the schema sequence order SeriesKey, Attributes, Obs,
	/// Annotations, and each property's attribute names its element and namespace.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "SeriesType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", true, false)]
	public class SeriesType : global::SdmxApi.XmlCommonBase
	{
		/// <summary>
		/// Init creates this, so a new series starts with a key object rather than null.
		/// </summary>
		protected SdmxApi.generic.SeriesKeyType m_SeriesKey;
		/// <summary>
		/// Starts null and stays null until assigned, unlike SeriesKey.
		/// </summary>
		protected SdmxApi.generic.ValuesType m_Attributes;
		/// <summary>
		/// There is no setter, so callers change the observations through Obss, and the collection
		/// object itself is the one Init created.
		/// </summary>
		protected global::SdmxApi.XmlObjectCollection<SdmxApi.generic.ObsType> m_Obss;
		protected SdmxApi.common.AnnotationsType m_Annotations;
		
		/// <summary>
		/// Uses the schema type name as the element name; the other constructor lets a parent name
		/// the object after the element that holds it, as Init does with "SeriesKey".
		/// </summary>
		public SeriesType()
		{
			_elementName = "SeriesType";
			Init();
		}
		
		public SeriesType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Both constructors call this, so a new field must be set here or Clone's fresh instance
		/// will hold the C# default for it.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_SeriesKey = new SdmxApi.generic.SeriesKeyType("SeriesKey");
			m_Attributes = null;
			m_Obss = new global::SdmxApi.XmlObjectCollection<SdmxApi.generic.ObsType>("Obs", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", 0, -1, false);
			m_Annotations = null;
		}
		
		/// <summary>
		/// The copy's Init has already built a SeriesKey and an empty Obs collection, which are
		/// replaced or filled here. Each child is copied with its own Clone rather than shared by
		/// reference.
		/// </summary>
		public override object Clone()
		{
			SdmxApi.generic.SeriesType copyInstance = new SdmxApi.generic.SeriesType(_elementName);
			// Cleared first because Init created a key; a source whose key is null gives a copy
			// with a null key, not a fresh one.
			copyInstance.m_SeriesKey = null;
			if (m_SeriesKey != null)
				copyInstance.m_SeriesKey = (SdmxApi.generic.SeriesKeyType)m_SeriesKey.Clone();
			copyInstance.m_Attributes = null;
			if (m_Attributes != null)
				copyInstance.m_Attributes = (SdmxApi.generic.ValuesType)m_Attributes.Clone();
			// Adds clones in source order to the empty collection Init made, so the order of
			// observations is kept.
			foreach (SdmxApi.generic.ObsType _i in (System.Collections.Generic.IEnumerable<SdmxApi.generic.ObsType>)m_Obss)
				copyInstance.m_Obss.Add((SdmxApi.generic.ObsType)_i.Clone());
			copyInstance.m_Annotations = null;
			if (m_Annotations != null)
				copyInstance.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
			return copyInstance;
		}
		
		/// <summary>
		/// Matches Namespace and the namespace in each element attribute of this class.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMnd("SeriesKey", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.generic.SeriesKeyType), true)]
		public SdmxApi.generic.SeriesKeyType SeriesKey
		{
			get
			{
				return m_SeriesKey;
			}
			set
			{
				// This runs before the field changes, so if it throws, the current key stays in
				// place. SetElementName then gives the object the name "SeriesKey" whatever name
				// it was built with.
				Throw_IfPropertyIsNull(value, "SeriesKey");
				if (value != null)
					SetElementName(value, "SeriesKey");
				m_SeriesKey = value;
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("Attributes", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.generic.ValuesType))]
		public SdmxApi.generic.ValuesType Attributes
		{
			get
			{
				return m_Attributes;
			}
			set
			{
				// Null clears the member; a non-null value is first renamed "Attributes", so an
				// object built under another element name is stored under this one.
				if (value == null)
					m_Attributes = null;
				else
				{
					SetElementName(value, "Attributes");
					m_Attributes = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsCol("Obs", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public global::SdmxApi.XmlObjectCollection<SdmxApi.generic.ObsType> Obss
		{
			get
			{
				return m_Obss;
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}
			set
			{
				// Same pattern as Attributes: null clears, otherwise the object is renamed
				// "Annotations" before it is stored.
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
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";
			}
		}
		
		/// <summary>
		/// Returning this compiles because XmlCommonBase derives from the runtime base type, so the
		/// object is its own base.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}

namespace SdmxApi.structure
{
	/// <summary>
	/// Four string members, each a value field paired with a validity flag; Init sets all values to
	/// "" and all flags to false, so a fresh reference has nothing set.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "MetadataStructureRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class MetadataStructureRefType : global::SdmxApi.XmlCommonBase
	{
		/// <summary>
		/// The getter throws while this is false, so the initial "" in m_URN is never read through
		/// URN.
		/// </summary>
		protected bool m_IsValidURN;
		protected string m_URN;
		protected bool m_IsValidMetadataStructureID;
		protected string m_MetadataStructureID;
		protected bool m_IsValidMetadataStructureAgencyID;
		protected string m_MetadataStructureAgencyID;
		protected bool m_IsValidVersion;
		protected string m_Version;
		
		public MetadataStructureRefType()
		{
			_elementName = "MetadataStructureRefType";
			Init();
		}
		
		public MetadataStructureRefType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_URN = "";
			m_IsValidURN = false;
			m_MetadataStructureID = "";
			m_IsValidMetadataStructureID = false;
			m_MetadataStructureAgencyID = "";
			m_IsValidMetadataStructureAgencyID = false;
			m_Version = "";
			m_IsValidVersion = false;
		}
		
		/// <summary>
		/// Strings are immutable, so sharing them is enough. Flags are copied directly rather than
		/// through the setters, which would force them to true and turn unset members into set
		/// ones.
		/// </summary>
		public override object Clone()
		{
			SdmxApi.structure.MetadataStructureRefType copyInstance = new SdmxApi.structure.MetadataStructureRefType(_elementName);
			copyInstance.m_URN = m_URN;
			copyInstance.m_IsValidURN = m_IsValidURN;
			copyInstance.m_MetadataStructureID = m_MetadataStructureID;
			copyInstance.m_IsValidMetadataStructureID = m_IsValidMetadataStructureID;
			copyInstance.m_MetadataStructureAgencyID = m_MetadataStructureAgencyID;
			copyInstance.m_IsValidMetadataStructureAgencyID = m_IsValidMetadataStructureAgencyID;
			copyInstance.m_Version = m_Version;
			copyInstance.m_IsValidVersion = m_IsValidVersion;
			return copyInstance;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidURN", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{
			get
			{
				if (!m_IsValidURN)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
				// Collapse turns tabs and line breaks into spaces, merges runs of spaces and trims
				// both ends, so "  a\t\tb " is stored as "a b".
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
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
				// Acts only when the flag changes. Either way URN is reset to "" through its
				// setter, which sets the flag to true, and then the flag takes the requested
				// value. True therefore gives a set, empty URN, and false discards the old value.
				// Setting the current value again keeps the content.
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("MetadataStructureID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidMetadataStructureID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureID
		{
			get
			{
				if (!m_IsValidMetadataStructureID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property MetadataStructureID is not valid. Set MetadataStructureIDValid = true");
				return m_MetadataStructureID;
			}
			set
			{
				// Restriction 1 is checked on the raw value before the field or the flag changes.
				CheckElementRestriction(1, value);
				// Preserve keeps whitespace exactly as given, unlike URN's collapse.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidMetadataStructureID = true;
				m_MetadataStructureID = value;
			}
		}
		
		public bool IsValidMetadataStructureID
		{
			get
			{
				return m_IsValidMetadataStructureID;
			}
			set
			{
				// Works like IsValidURN, but the "" written here first goes through
				// CheckElementRestriction(1).
				if (value != m_IsValidMetadataStructureID)
				{
					MetadataStructureID = "";
					m_IsValidMetadataStructureID = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("MetadataStructureAgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidMetadataStructureAgencyID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureAgencyID
		{
			get
			{
				if (!m_IsValidMetadataStructureAgencyID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property MetadataStructureAgencyID is not valid. Set MetadataStructureAgencyIDValid = true");
				return m_MetadataStructureAgencyID;
			}
			set
			{
				// Restriction 2 is the second pattern-checked member of this class; it is checked
				// before any state changes.
				CheckElementRestriction(2, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidMetadataStructureAgencyID = true;
				m_MetadataStructureAgencyID = value;
			}
		}
		
		public bool IsValidMetadataStructureAgencyID
		{
			get
			{
				return m_IsValidMetadataStructureAgencyID;
			}
			set
			{
				if (value != m_IsValidMetadataStructureAgencyID)
				{
					MetadataStructureAgencyID = "";
					m_IsValidMetadataStructureAgencyID = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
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
				// Version has no restriction check, only whitespace preservation.
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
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
		
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}
		
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}

namespace SdmxApi.registry
{
	/// <summary>
	/// Same shape as the structure reference but in the registry namespace, with members URN,
	/// AgencyID, MetadataStructureID and Version in that order. Restriction numbers follow the
	/// order of the two pattern-checked members, so here AgencyID uses 1 and MetadataStructureID
	/// uses 2.
	/// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "MetadataStructureRefType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
	public class MetadataStructureRefType : global::SdmxApi.XmlCommonBase
	{
		protected bool m_IsValidURN;
		protected string m_URN;
		protected bool m_IsValidAgencyID;
		protected string m_AgencyID;
		protected bool m_IsValidMetadataStructureID;
		protected string m_MetadataStructureID;
		protected bool m_IsValidVersion;
		protected string m_Version;
		
		public MetadataStructureRefType()
		{
			_elementName = "MetadataStructureRefType";
			Init();
		}
		
		public MetadataStructureRefType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Sets every value to "" and every flag to false, so each member reads as unset until it
		/// is assigned.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_URN = "";
			m_IsValidURN = false;
			m_AgencyID = "";
			m_IsValidAgencyID = false;
			m_MetadataStructureID = "";
			m_IsValidMetadataStructureID = false;
			m_Version = "";
			m_IsValidVersion = false;
		}
		
		/// <summary>
		/// Copies values and flags directly so unset members stay unset in the copy.
		/// </summary>
		public override object Clone()
		{
			SdmxApi.registry.MetadataStructureRefType copyInstance = new SdmxApi.registry.MetadataStructureRefType(_elementName);
			copyInstance.m_URN = m_URN;
			copyInstance.m_IsValidURN = m_IsValidURN;
			copyInstance.m_AgencyID = m_AgencyID;
			copyInstance.m_IsValidAgencyID = m_IsValidAgencyID;
			copyInstance.m_MetadataStructureID = m_MetadataStructureID;
			copyInstance.m_IsValidMetadataStructureID = m_IsValidMetadataStructureID;
			copyInstance.m_Version = m_Version;
			copyInstance.m_IsValidVersion = m_IsValidVersion;
			return copyInstance;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("URN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidURN", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public string URN
		{
			get
			{
				if (!m_IsValidURN)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return m_URN;
			}
			set
			{
				// Collapse normalises the URN as in the structure class: "  a\t\tb " becomes "a
				// b".
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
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
				// A change of flag resets URN to "" through its setter and then applies the
				// requested flag. Repeating the current flag leaves the value untouched.
				if (value != m_IsValidURN)
				{
					URN = "";
					m_IsValidURN = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidAgencyID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{
			get
			{
				if (!m_IsValidAgencyID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set
			{
				// Restriction 1 belongs to AgencyID in this class, not to MetadataStructureID as
				// in the structure class.
				CheckElementRestriction(1, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidAgencyID = true;
				m_AgencyID = value;
			}
		}
		
		public bool IsValidAgencyID
		{
			get
			{
				return m_IsValidAgencyID;
			}
			set
			{
				if (value != m_IsValidAgencyID)
				{
					// The "" written on a flag change passes through CheckElementRestriction(1)
					// before the flag is applied.
					AgencyID = "";
					m_IsValidAgencyID = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("MetadataStructureID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidMetadataStructureID", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string MetadataStructureID
		{
			get
			{
				if (!m_IsValidMetadataStructureID)
					throw new LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property MetadataStructureID is not valid. Set MetadataStructureIDValid = true");
				return m_MetadataStructureID;
			}
			set
			{
				// Restriction 2 is checked before whitespace handling and before any field or flag
				// is written.
				CheckElementRestriction(2, value);
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidMetadataStructureID = true;
				m_MetadataStructureID = value;
			}
		}
		
		public bool IsValidMetadataStructureID
		{
			get
			{
				return m_IsValidMetadataStructureID;
			}
			set
			{
				if (value != m_IsValidMetadataStructureID)
				{
					// Works like IsValidAgencyID, with the reset value going through restriction
					// 2.
					MetadataStructureID = "";
					m_IsValidMetadataStructureID = value;
				}
			}
		}
		
		[LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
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
				value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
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
					// Version has no restriction, so the reset always reaches the flag assignment.
					Version = "";
					m_IsValidVersion = value;
				}
			}
		}
		
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}
		
		/// <summary>
		/// As in the other classes, the object serves as its own runtime base.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
