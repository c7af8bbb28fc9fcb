/*
 * Models an SDMX 2.0 structure process: identifying attributes, TextType name and description
 * items, a list of ProcessStepType steps and an optional AnnotationsType child. Each constructor
 * sets the element name and then calls Init, which empties every field and lowers every validity
 * flag. Most attributes pair a value field with an m_IsValid flag: setting the value raises the
 * flag, reading the value while the flag is down throws LtInvalidStateException, and changing the
 * flag through its IsValid property resets the value. Id and AgencyID have no flag and are passed
 * to CheckAttributeRestriction when set. Clone copies attribute fields directly and copies child
 * objects through their own Clone.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.common;

namespace SdmxApi.structure
{
        /// <summary>
        ///                   An instance of the ProcessType structure allows the user to describe in detail the metadata for a process.
        ///                 
        /// </summary>
        [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ProcessType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
        public class ProcessType : XmlCommonBase
        {
            /// <summary>
            ///                   The class constructor.
            ///                 
            /// </summary>
            public ProcessType()
            {
                _elementName = "ProcessType";
                Init();
            }

            /// <summary>
            /// Clone passes the source's _elementName here, so a copy keeps the element name the
            /// original was built with.
            /// </summary>
            public ProcessType(String elementName)
            {
                _elementName = elementName;
                Init();
            }

            // Returns the Namespace property for this type
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
                }
            }

            // Called to initialise all the lists of element to empty lists
            protected override void Init()
            {
            	// Resets every string to empty, every flag to false, creates new Name, Description
            	// and ProcessStep collections and leaves no Annotations object; because the flags
            	// start false, reading Version, Uri, Urn, IsExternalReference, IsFinal, ValidFrom
            	// or ValidTo on a fresh instance throws until each is set.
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
            	// Names is built with 1 where Descriptions and ProcessSteps are built with 0; the
            	// other arguments match across the three.
            	m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",1, -1, false);
            	m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0, -1, false);
            	m_ProcessSteps = new XmlObjectCollection<ProcessStepType>("ProcessStep", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0, -1, false);
            	// Annotations is the only child that starts as null, so Clone and anyone reading
            	// the Annotations property must allow for it.
            	m_Annotations = null;
            }

            // Creates a new instance object of this type and sets it with the same values as this instance
            public override Object Clone()
            {
            	// The constructor's Init gives the copy empty collections, so the loops below only
            	// append, each time adding the result of the item's own Clone rather than the item
            	// itself.
            	ProcessType o = new ProcessType(_elementName);
            	// Fields are copied directly instead of through the setters, so no whitespace
            	// handling or restriction check runs again and each validity flag is copied as it
            	// stands instead of being forced to true.
            	o.m_Id = m_Id;
            	o.m_Version = m_Version;
            	o.m_IsValidVersion = m_IsValidVersion;
            	o.m_Uri = m_Uri;
            	o.m_IsValidUri = m_IsValidUri;
            	o.m_Urn = m_Urn;
            	o.m_IsValidUrn = m_IsValidUrn;
            	o.m_IsExternalReference = m_IsExternalReference;
            	o.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
            	o.m_AgencyID = m_AgencyID;
            	o.m_IsFinal = m_IsFinal;
            	o.m_IsValidIsFinal = m_IsValidIsFinal;
            	o.m_ValidFrom = m_ValidFrom;
            	o.m_IsValidValidFrom = m_IsValidValidFrom;
            	o.m_ValidTo = m_ValidTo;
            	o.m_IsValidValidTo = m_IsValidValidTo;
            	foreach (SdmxApi.common.TextType itemm_Names in m_Names)
            	{
            		o.m_Names.Add((SdmxApi.common.TextType)itemm_Names.Clone());
            	}
            	foreach (SdmxApi.common.TextType itemm_Descriptions in m_Descriptions)
            	{
            		o.m_Descriptions.Add((SdmxApi.common.TextType)itemm_Descriptions.Clone());
            	}
            	foreach (ProcessStepType itemm_ProcessSteps in m_ProcessSteps)
            	{
            		o.m_ProcessSteps.Add((ProcessStepType)itemm_ProcessSteps.Clone());
            	}
            	o.m_Annotations = null;
            	// Annotations is cloned only when present; otherwise the copy keeps the null set
            	// just above.
            	if(m_Annotations != null)
            		o.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();

                //return the cloned object
                return o;
            }

            /// <summary>
            /// Each optional attribute has an m_IsValid partner recording whether it is present; Id
            /// and AgencyID have none, so their getters never throw.
            /// </summary>
            protected string m_Id;
            protected bool m_IsValidVersion;
            protected string m_Version;
            protected bool m_IsValidUri;
            protected string m_Uri;
            protected bool m_IsValidUrn;
            protected string m_Urn;
            protected bool m_IsValidIsExternalReference;
            protected bool m_IsExternalReference;
            protected string m_AgencyID;
            protected bool m_IsValidIsFinal;
            protected bool m_IsFinal;
            protected bool m_IsValidValidFrom;
            protected string m_ValidFrom;
            protected bool m_IsValidValidTo;
            protected string m_ValidTo;


	        // Gets/sets the 'id' attribute
	        [AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
	        public String Id
	        {
	            get 
	            { 
	                return m_Id;
	            }
	            set
	            {
	            	// The restriction check sees the value after the whitespace step; index 0
	            	// matches id's place as the first attribute property of the class.
	            	value = WhitespaceUtils.Preserve(value);
                    CheckAttributeRestriction(0, value);
	                m_Id = value;
	            }
	        }
	        // Gets/sets the 'version' attribute
	        [AttributeInfoPrimitiveAttribute("version", "", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
	        public String Version
	        {
	            get 
	            { 
	                // Callers should test IsValidVersion first, since an unset version throws here
	                // instead of returning the empty default that Init stored.
	                if (!m_IsValidVersion)
	                   throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true"); 
	                return m_Version;
	            }
	            set
	            {
	            	value = WhitespaceUtils.Preserve(value);
                    // Any assignment, an empty string included, marks version as present.
                    m_IsValidVersion = true;
	                m_Version = value;
	            }
	        }
	        /// <summary>
	        /// Setting this flag is how version is added or removed without choosing a value.
	        /// </summary>
	        public bool IsValidVersion
	        {
                get
                {
                    return m_IsValidVersion;
                }
                set
                {
                    // Only a real change acts, and order matters: the Version setter raises the
                    // flag as a side effect, so the flag is written afterwards; turning it off
                    // resets the value to empty and then lowers the flag, turning it on leaves an
                    // empty value with the flag up.
                    if (value != m_IsValidVersion)
                    {
                        this.Version = "";
                        m_IsValidVersion = value;
                    }
                }
	        }
	        // Gets/sets the 'uri' attribute
	        [AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public String Uri
	        {
	            get 
	            { 
	                if (!m_IsValidUri)
	                   throw new LtInvalidStateException("The Property uri is not valid. Set uriValid = true"); 
	                return m_Uri;
	            }
	            set
	            {
	            	// Collapse applies the XML Schema whitespace rule: runs of spaces, tabs and
	            	// line breaks become one space and leading and trailing whitespace is removed,
	            	// so "  a\n  b " is stored as "a b"; Id, Version and AgencyID keep their
	            	// whitespace instead.
	            	value = WhitespaceUtils.Collapse(value);
                    m_IsValidUri = true;
	                m_Uri = value;
	            }
	        }
	        public bool IsValidUri
	        {
                get
                {
                    return m_IsValidUri;
                }
                set
                {
                    // As with IsValidVersion, the Uri setter's effect on the flag is overwritten
                    // by the assignment that follows it.
                    if (value != m_IsValidUri)
                    {
                        this.Uri = "";
                        m_IsValidUri = value;
                    }
                }
	        }
	        // Gets/sets the 'urn' attribute
	        [AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public String Urn
	        {
	            get 
	            { 
	                if (!m_IsValidUrn)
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
                get
                {
                    return m_IsValidUrn;
                }
                set
                {
                    // A change in either direction first resets Urn to an empty string, which
                    // briefly raises the flag before it takes its new value.
                    if (value != m_IsValidUrn)
                    {
                        this.Urn = "";
                        m_IsValidUrn = value;
                    }
                }
	        }
	        // Gets/sets the 'isExternalReference' attribute
	        [AttributeInfoPrimitiveAttribute("isExternalReference", "", "IsValidIsExternalReference", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public Boolean IsExternalReference
	        {
	            get 
	            { 
	                // An unset attribute and an explicit false hold the same field value, so only
	                // the flag tells them apart.
	                if (!m_IsValidIsExternalReference)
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
                get
                {
                    return m_IsValidIsExternalReference;
                }
                set
                {
                    if (value != m_IsValidIsExternalReference)
                    {
                        // new Boolean() is false, so turning the flag on yields an explicit false
                        // and turning it off clears any true value before the flag drops.
                        this.IsExternalReference = new Boolean();
                        m_IsValidIsExternalReference = value;
                    }
                }
	        }
	        // Gets/sets the 'agencyID' attribute
	        [AttributeInfoPrimitiveAttribute("agencyID", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
	        public String AgencyID
	        {
	            get 
	            { 
	                return m_AgencyID;
	            }
	            set
	            {
	            	value = WhitespaceUtils.Preserve(value);
                    // Index 5 matches agencyID's place among the attribute properties, counting
                    // from id at 0 (id, version, uri, urn, isExternalReference, agencyID), so it
                    // moves with the declaration order.
                    CheckAttributeRestriction(5, value);
	                m_AgencyID = value;
	            }
	        }
	        // Gets/sets the 'isFinal' attribute
	        [AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public Boolean IsFinal
	        {
	            get 
	            { 
	                if (!m_IsValidIsFinal)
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
                get
                {
                    return m_IsValidIsFinal;
                }
                set
                {
                    if (value != m_IsValidIsFinal)
                    {
                        // Resets the value to false before the flag is written, as
                        // IsValidIsExternalReference does.
                        this.IsFinal = new Boolean();
                        m_IsValidIsFinal = value;
                    }
                }
	        }
	        // Gets/sets the 'validFrom' attribute
	        [AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public String ValidFrom
	        {
	            get 
	            { 
	                if (!m_IsValidValidFrom)
	                   throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true"); 
	                return m_ValidFrom;
	            }
	            set
	            {
	            	// The dates are kept as collapsed strings; no date parsing and no comparison
	            	// with ValidTo happens here.
	            	value = WhitespaceUtils.Collapse(value);
                    m_IsValidValidFrom = true;
	                m_ValidFrom = value;
	            }
	        }
	        public bool IsValidValidFrom
	        {
                get
                {
                    return m_IsValidValidFrom;
                }
                set
                {
                    if (value != m_IsValidValidFrom)
                    {
                        this.ValidFrom = "";
                        m_IsValidValidFrom = value;
                    }
                }
	        }
	        // Gets/sets the 'validTo' attribute
	        [AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, null, @"", -1, -1, "", "", "", "", -1)]
	        public String ValidTo
	        {
	            get 
	            { 
	                if (!m_IsValidValidTo)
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
                get
                {
                    return m_IsValidValidTo;
                }
                set
                {
                    if (value != m_IsValidValidTo)
                    {
                        // Same reset order as the other flags: the ValidTo setter raises the flag,
                        // then the assignment sets it to the requested state.
                        this.ValidTo = "";
                        m_IsValidValidTo = value;
                    }
                }
	        }
	
            /// <summary>
            /// The collection properties have no setters; only Init replaces these lists, and
            /// callers change them through the returned collection.
            /// </summary>
            protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
            // Gets a list of Names
            [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
            public XmlObjectCollection<SdmxApi.common.TextType> Names
            {
            	get
            	{
            		return m_Names;
            	}
            }
            protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
            // Gets a list of Descriptions
            [ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
            public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
            {
            	get
            	{
            		return m_Descriptions;
            	}
            }
            protected XmlObjectCollection<ProcessStepType> m_ProcessSteps;
            // Gets a list of ProcessSteps
            [ElementInfoSeqClsCol("ProcessStep", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
            public XmlObjectCollection<ProcessStepType> ProcessSteps
            {
            	get
            	{
            		return m_ProcessSteps;
            	}
            }
            /// <summary>
            /// Optional single child; null means the element is absent.
            /// </summary>
            protected AnnotationsType m_Annotations;
            // Gets/sets the optional Annotations instance
            // Setting a null reference removes it.
            [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(AnnotationsType))]
            public AnnotationsType Annotations
            {
                get
                {
                    return m_Annotations;
                }
                set
                {
            		// Assigning null removes the current annotations.
            		if (value == null)
            			m_Annotations = null;
            		else
            		{
            			// SetElementName is called with "Annotations", the element name this
            			// property is declared under, and then the passed instance itself is
            			// stored, so later changes made through the caller's reference show here.
            			SetElementName(value, "Annotations");
	                    m_Annotations = value;
	                }
                }
            }

            // Gets the namespace for this element
            public override string Namespace
            {
                get
                {
                    // Returns the same structure namespace as TargetNamespace.
                    return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
                }
            }


            public override XmlObjectBase GetBase()
            {
                // The instance itself is returned as its XmlObjectBase.
                return this;
            }



        }
}
