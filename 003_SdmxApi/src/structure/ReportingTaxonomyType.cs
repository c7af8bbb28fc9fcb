/*
 * Represents a reporting taxonomy from an SDMX structure message as an XML-bound object. It holds
 * id and agencyID, optional version, uri, urn, validFrom and validTo strings, and two optional
 * boolean flags. It also holds Names, Descriptions, references to dataflows and metadataflows,
 * Categorys and optional Annotations. Each optional attribute pairs a value field with a presence
 * flag: its getter throws while the flag is false, its setter turns the flag on, and toggling the
 * IsValid property resets the value. Both constructors run Init to set defaults, and Clone deep
 * copies the collections.
 */
#pragma warning disable
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,  "ReportingTaxonomyType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true,  false)]
	public class ReportingTaxonomyType : XmlCommonBase
	{
	    protected String m_Id;
	    /// <summary>
	    /// Presence flag for the version attribute. Every m_IsValid field pairs this way with the
	    /// value field declared after it.
	    /// </summary>
	    protected bool m_IsValidVersion;
	    protected String m_Version;
	    protected bool m_IsValidUri;
	    protected String m_Uri;
	    protected bool m_IsValidUrn;
	    protected String m_Urn;
	    protected bool m_IsValidIsExternalReference;
	    protected bool m_IsExternalReference;
	    protected String m_AgencyID;
	    protected bool m_IsValidIsFinal;
	    protected bool m_IsFinal;
	    protected bool m_IsValidValidFrom;
	    protected String m_ValidFrom;
	    protected bool m_IsValidValidTo;
	    protected String m_ValidTo;
	    protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
	    protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
	    protected XmlObjectCollection<DataflowRefType> m_DataflowRefs;
	    protected XmlObjectCollection<MetadataflowRefType> m_MetadataflowRefs;
	    protected XmlObjectCollection<CategoryType> m_Categorys;
	    protected SdmxApi.common.AnnotationsType m_Annotations;
	
		public ReportingTaxonomyType()
		{
			_elementName = "ReportingTaxonomyType";
			Init();
		}

		public ReportingTaxonomyType(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Sets every attribute to "" or false with its flag off and builds the five empty
		/// collections. Both constructors call this to set the defaults.
		/// </summary>
		protected override void Init()
		{
            Registration.iRegistrationIndicator = 0;
			m_Id = "";
			m_Version = "";
			m_IsValidVersion = false;
			m_Uri = "";
			m_IsValidUri = false;
			m_Urn = "";
			m_IsValidUrn = false;
			m_IsExternalReference = false;
			m_IsValidIsExternalReference = false;
			m_AgencyID = "";
			m_IsFinal = false;
			m_IsValidIsFinal = false;
			m_ValidFrom = "";
			m_IsValidValidFrom = false;
			m_ValidTo = "";
			m_IsValidValidTo = false;
			// Names differs from the other collections only in its third argument, 1 rather than
			// 0.
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
			m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_DataflowRefs = new XmlObjectCollection<DataflowRefType>("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_MetadataflowRefs = new XmlObjectCollection<MetadataflowRefType>("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_Categorys = new XmlObjectCollection<CategoryType>("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_Annotations = null;
		}

		/// <summary>
		/// Copies each scalar and flag directly, then clones every item of the five collections and
		/// the Annotations object, so the copy shares no child objects with the source. The element
		/// name carries over through the constructor.
		/// </summary>
		public override Object Clone()
		{
			ReportingTaxonomyType clone = new ReportingTaxonomyType(_elementName);
			clone.m_Id = m_Id;
			clone.m_Version = m_Version;
			clone.m_IsValidVersion = m_IsValidVersion;
			clone.m_Uri = m_Uri;
			clone.m_IsValidUri = m_IsValidUri;
			clone.m_Urn = m_Urn;
			clone.m_IsValidUrn = m_IsValidUrn;
			clone.m_IsExternalReference = m_IsExternalReference;
			clone.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
			clone.m_AgencyID = m_AgencyID;
			clone.m_IsFinal = m_IsFinal;
			clone.m_IsValidIsFinal = m_IsValidIsFinal;
			clone.m_ValidFrom = m_ValidFrom;
			clone.m_IsValidValidFrom = m_IsValidValidFrom;
			clone.m_ValidTo = m_ValidTo;
			clone.m_IsValidValidTo = m_IsValidValidTo;
			foreach(SdmxApi.common.TextType s in m_Names) clone.m_Names.Add((SdmxApi.common.TextType) s.Clone());
			foreach(SdmxApi.common.TextType s in m_Descriptions) clone.m_Descriptions.Add((SdmxApi.common.TextType) s.Clone());
			foreach(DataflowRefType s in m_DataflowRefs) clone.m_DataflowRefs.Add((DataflowRefType) s.Clone());
			foreach(MetadataflowRefType s in m_MetadataflowRefs) clone.m_MetadataflowRefs.Add((MetadataflowRefType) s.Clone());
			foreach(CategoryType s in m_Categorys) clone.m_Categorys.Add((CategoryType) s.Clone());
			clone.m_Annotations = null;
			if (m_Annotations != null) clone.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
			return clone;
		}

        override protected String TargetNamespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
		}

		/// <summary>
		/// Preserve leaves whitespace unchanged, then CheckAttributeRestriction tests the value
		/// under index 0, the first attribute. An empty id, the Init default, fits the pattern
		/// because it allows zero characters.
		/// </summary>
		[AttributeInfoPrimitive("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null,  "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public String Id
		{
			get { return m_Id; }
			set
			{
				value = WhitespaceUtils.Preserve(value);
			    CheckAttributeRestriction(0, value);
				m_Id = value;
			}
		}

		[AttributeInfoPrimitive("version", "", "IsValidVersion", Conversions.ConversionType.type_string, null,  WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public String Version
		{
			// Throws LtInvalidStateException while the version is absent, so callers test
			// IsValidVersion before reading it.
			get {if(!m_IsValidVersion) throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true"); return m_Version; }
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;
				m_Version = value;
			}
		}

		public bool IsValidVersion
		{
			get { return m_IsValidVersion; }
			// A change first assigns "" through Version, which turns the flag on, and then stores
			// the requested flag. Setting false drops the text, while setting true gives a present
			// but empty version. Assigning the current value returns early and keeps the stored
			// text.
			set { if(value == m_IsValidVersion) return; Version = ""; m_IsValidVersion = value; }
		}

		/// <summary>
		/// Unlike id and version, uri passes through WhitespaceUtils.Collapse, the rule declared
		/// here, instead of Preserve.
		/// </summary>
		[AttributeInfoPrimitive("uri", "", "IsValidUri", Conversions.ConversionType.type_string, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String Uri
		{
			get {if(!m_IsValidUri) throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true"); return m_Uri; }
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
			// Same reset as IsValidVersion: clearing the flag discards the uri text.
			set { if(value == m_IsValidUri) return; Uri = ""; m_IsValidUri = value; }
		}

		[AttributeInfoPrimitive("urn", "", "IsValidUrn", Conversions.ConversionType.type_string, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String Urn
		{
			// urn follows uri exactly: it is collapsed on set and throws while absent.
			get {if(!m_IsValidUrn) throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true"); return m_Urn; }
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
			set { if(value == m_IsValidUrn) return; Urn = ""; m_IsValidUrn = value; }
		}

		/// <summary>
		/// Assigning either true or false marks the attribute present, so writing false is not the
		/// same as leaving it unset.
		/// </summary>
		[AttributeInfoPrimitive("isExternalReference", "", "IsValidIsExternalReference", Conversions.ConversionType.type_boolean, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsExternalReference
		{
			get {if(!m_IsValidIsExternalReference) throw new LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true"); return m_IsExternalReference; }
			set
			{
				m_IsValidIsExternalReference = true;
				m_IsExternalReference = value;
			}
		}

		public bool IsValidIsExternalReference
		{
			get { return m_IsValidIsExternalReference; }
			// A change assigns false through the setter before storing the flag, so turning the
			// flag on gives a present attribute with value false.
			set { if(value == m_IsValidIsExternalReference) return; IsExternalReference = false; m_IsValidIsExternalReference = value; }
		}

		/// <summary>
		/// agencyID has no presence flag and always holds a string. The index 5 passed to
		/// CheckAttributeRestriction matches its position when attribute properties are counted
		/// from id at 0.
		/// </summary>
		[AttributeInfoPrimitive("agencyID", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null,  "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public String AgencyID
		{
			get { return m_AgencyID; }
			set
			{
				value = WhitespaceUtils.Preserve(value);
			    CheckAttributeRestriction(5, value);
				m_AgencyID = value;
			}
		}

		[AttributeInfoPrimitive("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsFinal
		{
			// Like IsExternalReference, reading this before its flag is on throws.
			get {if(!m_IsValidIsFinal) throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true"); return m_IsFinal; }
			set
			{
				m_IsValidIsFinal = true;
				m_IsFinal = value;
			}
		}

		public bool IsValidIsFinal
		{
			get { return m_IsValidIsFinal; }
			// Same reset as IsValidIsExternalReference: turning the flag on gives false, and
			// turning it off discards the value.
			set { if(value == m_IsValidIsFinal) return; IsFinal = false; m_IsValidIsFinal = value; }
		}

		/// <summary>
		/// validFrom and validTo are stored as collapsed strings. Nothing here parses them as dates
		/// or checks their order.
		/// </summary>
		[AttributeInfoPrimitive("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String ValidFrom
		{
			get {if(!m_IsValidValidFrom) throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true"); return m_ValidFrom; }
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
			// A change resets the text to "" through the setter, as for the other optional
			// strings.
			set { if(value == m_IsValidValidFrom) return; ValidFrom = ""; m_IsValidValidFrom = value; }
		}

		[AttributeInfoPrimitive("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string, null,  WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public String ValidTo
		{
			get {if(!m_IsValidValidTo) throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true"); return m_ValidTo; }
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
			// Clearing this flag makes the ValidTo getter throw again.
			set { if(value == m_IsValidValidTo) return; ValidTo = ""; m_IsValidValidTo = value; }
		}

		/// <summary>
		/// The collections are exposed only through getters, so callers add and remove items on the
		/// instance that Init created.
		/// </summary>
		[ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			get { return m_Names; }
		}

		[ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
		{
			get { return m_Descriptions; }
		}

		[ElementInfoSeqClsCol("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<DataflowRefType> DataflowRefs
		{
			get { return m_DataflowRefs; }
		}

		[ElementInfoSeqClsCol("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<MetadataflowRefType> MetadataflowRefs
		{
			get { return m_MetadataflowRefs; }
		}

		/// <summary>
		/// Categorys holds CategoryType children, and Clone copies each one through its own Clone.
		/// </summary>
		[ElementInfoSeqClsCol("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<CategoryType> Categorys
		{
			get { return m_Categorys; }
		}

		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get { return m_Annotations; }
			set
			{
				if (value == null) m_Annotations = null;
				else
				{
					// The object is renamed to the Annotations element and kept by reference, not
					// copied.
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}
		/// <summary>
		/// Namespace and TargetNamespace return the same structure namespace that Init gives every
		/// collection.
		/// </summary>
		public override String Namespace {get{ return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}}

		public override XmlObjectBase GetBase()
		{
		    return this;
		}
	}
};

#pragma warning restore
