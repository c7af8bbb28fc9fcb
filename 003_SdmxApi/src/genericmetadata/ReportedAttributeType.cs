/*
 * Holds one reported attribute of a generic metadata report as an XML-bound object. It carries a
 * conceptID attribute, any number of Value texts, an optional StartTime, optional Annotations and
 * child ReportedAttributes of the same type, so attributes nest into a tree. The attributes on
 * each property describe how that member maps to XML for the XmlCommonBase runtime. Both
 * constructors run Init, so every instance starts with empty collections, an empty concept id and
 * no StartTime. Clone copies the whole tree.
 */
#pragma warning disable
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.genericmetadata
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,  "ReportedAttributeType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", true,  false)]
	public class ReportedAttributeType : XmlCommonBase
	{
	    protected String m_ConceptID;
	    protected XmlObjectCollection<SdmxApi.common.TextType> m_Values;
	    /// <summary>
	    /// Presence flag for the optional StartTime element. m_StartTime holds an object even while
	    /// this is false, so only the flag tells whether the element exists.
	    /// </summary>
	    protected bool m_IsValidStartTime;
	    protected XmlDateTime m_StartTime;
	    protected XmlObjectCollection<ReportedAttributeType> m_ReportedAttributes;
	    protected SdmxApi.common.AnnotationsType m_Annotations;
	
		public ReportedAttributeType()
		{
			_elementName = "ReportedAttributeType";
			Init();
		}

		public ReportedAttributeType(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
            Registration.iRegistrationIndicator = 0;
			m_ConceptID = "";
			m_Values = new XmlObjectCollection<SdmxApi.common.TextType>("Value", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", 0, -1, false);
			m_StartTime = new XmlDateTime(XmlDateTime.DateType.dateTime);
			m_IsValidStartTime = false;
			m_ReportedAttributes = new XmlObjectCollection<ReportedAttributeType>("ReportedAttribute", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", 0, -1, false);
			m_Annotations = null;
		}

		/// <summary>
		/// Deep copy: every Value, every child attribute and the Annotations object are cloned, so
		/// editing the copy's tree never reaches the source. Strings are shared because they are
		/// immutable. The copy keeps this instance's element name through the constructor.
		/// </summary>
		public override Object Clone()
		{
			ReportedAttributeType clone = new ReportedAttributeType(_elementName);
			clone.m_ConceptID = m_ConceptID;
			foreach(SdmxApi.common.TextType s in m_Values) clone.m_Values.Add((SdmxApi.common.TextType) s.Clone());
			clone.m_StartTime = (XmlDateTime) m_StartTime.Clone();
			clone.m_IsValidStartTime = m_IsValidStartTime;
			foreach(ReportedAttributeType s in m_ReportedAttributes) clone.m_ReportedAttributes.Add((ReportedAttributeType) s.Clone());
			clone.m_Annotations = null;
			if (m_Annotations != null) clone.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
			return clone;
		}

        override protected String TargetNamespace
		{
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata"; }
		}

		/// <summary>
		/// The setter keeps whitespace as given, then calls CheckAttributeRestriction with index 0,
		/// the only attribute here, before storing. The Init default "" fits the pattern because it
		/// allows zero characters.
		/// </summary>
		[AttributeInfoPrimitive("conceptID", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null,  "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public String ConceptID
		{
			get { return m_ConceptID; }
			set
			{
				value = WhitespaceUtils.Preserve(value);
			    CheckAttributeRestriction(0, value);
				m_ConceptID = value;
			}
		}

		[ElementInfoSeqClsCol("Value", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Values
		{
			get { return m_Values; }
		}

		[ElementInfoSeqPrimOpt("StartTime", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", "IsValidStartTime", Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public XmlDateTime StartTime
		{
			// Reading the date before it is set, or after IsValidStartTime is cleared, throws
			// instead of returning the default date.
			get {if(!m_IsValidStartTime) throw new LtInvalidStateException("The Property StartTime is not valid. Set StartTimeValid = true"); return m_StartTime; }
			set
			{
				m_IsValidStartTime = true;
				// The existing field object is updated in place through SetDateTime, keeping its
				// current date type, rather than being replaced by value.
				m_StartTime.SetDateTime(value, m_StartTime.Type);
			}
		}

		public bool IsValidStartTime
		{
			get { return m_IsValidStartTime; }
			// Changing the flag first assigns a fresh dateTime through the StartTime setter, which
			// resets the date and sets the flag, and then stores the requested flag. Setting false
			// clears the date and marks it absent. Setting true leaves it present with a fresh
			// default date. Assigning the current value does nothing.
			set { if(value == m_IsValidStartTime) return; StartTime = new XmlDateTime(XmlDateTime.DateType.dateTime); m_IsValidStartTime = value; }
		}

		[ElementInfoSeqClsCol("ReportedAttribute", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<ReportedAttributeType> ReportedAttributes
		{
			get { return m_ReportedAttributes; }
		}

		[ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get { return m_Annotations; }
			set
			{
				if (value == null) m_Annotations = null;
				else
				{
					// The object is renamed to the Annotations element and kept by reference, so
					// later changes made to it show through this property.
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}
		public override String Namespace {get{ return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata";}}

		public override XmlObjectBase GetBase()
		{
		    return this;
		}
	}
}

#pragma warning restore
