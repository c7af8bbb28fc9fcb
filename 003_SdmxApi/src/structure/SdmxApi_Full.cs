/*
 * Binds two XML schema element types to C# objects built on XmlCommonBase: a time-dimension
 * description with twelve attributes and two optional child elements, and a registry request that
 * holds a list of subscriptions. Each constructor sets the element name and then calls Init, which
 * puts every field into its empty state. Clone builds a fresh instance through the name-taking
 * constructor, copies the field values, and clones child objects, so the copy shares no children
 * with the source. Optional attributes pair a value field with an IsValid flag. Setting the value
 * raises the flag, and reading the value while the flag is down throws LtInvalidStateException.
 */
namespace SdmxApi.structure
{
    using System;
    using System.Xml.Schema;
    using LiquidTechnologies.Runtime.Net20;
    using static LiquidTechnologies.Runtime.Net20.Conversions;
    using LiquidTechnologies.Runtime.Net20.Visitors;
    using SdmxApi;
    using SdmxApi.common;
    
    /// <summary>
    /// conceptRef is the only attribute with no IsValid flag, so it can always be read and starts
    /// as an empty string. The other eleven attributes (seven strings and four booleans) are
    /// optional and start unset.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "TimeDimensionType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class TimeDimensionType : XmlCommonBase
    {
        
        // The storage field for Attribute conceptRef
        protected string m_ConceptRef;
        
        // The storage field for Attribute conceptVersion
        protected bool m_IsValidConceptVersion;
        /// <summary>
        /// Each optional attribute is stored as a pair of fields. The flag says whether the
        /// attribute is present, and the public members keep the value field at "" (false for
        /// booleans) whenever the flag is false.
        /// </summary>
        protected string m_ConceptVersion;
        
        // The storage field for Attribute conceptAgency
        protected bool m_IsValidConceptAgency;
        protected string m_ConceptAgency;
        
        // The storage field for Attribute conceptSchemeRef
        protected bool m_IsValidConceptSchemeRef;
        protected string m_ConceptSchemeRef;
        
        // The storage field for Attribute conceptSchemeAgency
        protected bool m_IsValidConceptSchemeAgency;
        protected string m_ConceptSchemeAgency;
        
        // The storage field for Attribute codelist
        protected bool m_IsValidCodelist;
        protected string m_Codelist;
        
        // The storage field for Attribute codelistVersion
        protected bool m_IsValidCodelistVersion;
        protected string m_CodelistVersion;
        
        // The storage field for Attribute codelistAgency
        protected bool m_IsValidCodelistAgency;
        protected string m_CodelistAgency;
        
        // The storage field for Attribute crossSectionalAttachDataSet
        protected bool m_IsValidCrossSectionalAttachDataSet;
        /// <summary>
        /// For the boolean attributes, false is both the stored default and a legal value. Only the
        /// flag tells an absent attribute apart from one that was set to false.
        /// </summary>
        protected bool m_CrossSectionalAttachDataSet;
        
        // The storage field for Attribute crossSectionalAttachGroup
        protected bool m_IsValidCrossSectionalAttachGroup;
        protected bool m_CrossSectionalAttachGroup;
        
        // The storage field for Attribute crossSectionalAttachSection
        protected bool m_IsValidCrossSectionalAttachSection;
        protected bool m_CrossSectionalAttachSection;
        
        // The storage field for Attribute crossSectionalAttachObservation
        protected bool m_IsValidCrossSectionalAttachObservation;
        protected bool m_CrossSectionalAttachObservation;
        
        // Field for element TextFormat
        protected TextFormatType m_TextFormat;
        
        // Field for element Annotations
        protected AnnotationsType m_Annotations;

        /// <summary>
        /// The default constructor names the element after the schema type itself.
        /// </summary>
        public TimeDimensionType()
        {
            _elementName = "TimeDimensionType";
            Init();
        }
        
        /// <summary>
        /// This constructor lets a parent place the type under a different element name. Clone
        /// relies on it to keep the source's element name on the copy.
        /// </summary>
        public TimeDimensionType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        
        /// <summary>
        /// Writes the fields directly rather than through the properties. Because of that, no
        /// restriction check runs and no IsValid flag is raised while the object is reset to its
        /// empty state.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_ConceptRef = "";
            m_ConceptVersion = "";
            m_IsValidConceptVersion = false;
            m_ConceptAgency = "";
            m_IsValidConceptAgency = false;
            m_ConceptSchemeRef = "";
            m_IsValidConceptSchemeRef = false;
            m_ConceptSchemeAgency = "";
            m_IsValidConceptSchemeAgency = false;
            m_Codelist = "";
            m_IsValidCodelist = false;
            m_CodelistVersion = "";
            m_IsValidCodelistVersion = false;
            m_CodelistAgency = "";
            m_IsValidCodelistAgency = false;
            m_CrossSectionalAttachDataSet = false;
            m_IsValidCrossSectionalAttachDataSet = false;
            m_CrossSectionalAttachGroup = false;
            m_IsValidCrossSectionalAttachGroup = false;
            m_CrossSectionalAttachSection = false;
            m_IsValidCrossSectionalAttachSection = false;
            m_CrossSectionalAttachObservation = false;
            m_IsValidCrossSectionalAttachObservation = false;
  
            // The default of a class type is null, so both optional child elements start absent.
            m_TextFormat = default(TextFormatType);
            m_Annotations = default(AnnotationsType);
        }

        /// <summary>
        /// Copies values and flags field by field and bypasses the setters. As a result, an unset
        /// attribute stays unset on the copy and no restriction check runs again.
        /// </summary>
        public override object Clone()
        {
            TimeDimensionType newObject = new TimeDimensionType(_elementName);
            newObject.m_ConceptRef = m_ConceptRef;
            newObject.m_ConceptVersion = m_ConceptVersion;
            newObject.m_IsValidConceptVersion = m_IsValidConceptVersion;
            newObject.m_ConceptAgency = m_ConceptAgency;
            newObject.m_IsValidConceptAgency = m_IsValidConceptAgency;
            newObject.m_ConceptSchemeRef = m_ConceptSchemeRef;
            newObject.m_IsValidConceptSchemeRef = m_IsValidConceptSchemeRef;
            newObject.m_ConceptSchemeAgency = m_ConceptSchemeAgency;
            newObject.m_IsValidConceptSchemeAgency = m_IsValidConceptSchemeAgency;
            newObject.m_Codelist = m_Codelist;
            newObject.m_IsValidCodelist = m_IsValidCodelist;
            newObject.m_CodelistVersion = m_CodelistVersion;
            newObject.m_IsValidCodelistVersion = m_IsValidCodelistVersion;
            newObject.m_CodelistAgency = m_CodelistAgency;
            newObject.m_IsValidCodelistAgency = m_IsValidCodelistAgency;
            newObject.m_CrossSectionalAttachDataSet = m_CrossSectionalAttachDataSet;
            newObject.m_IsValidCrossSectionalAttachDataSet = m_IsValidCrossSectionalAttachDataSet;
            newObject.m_CrossSectionalAttachGroup = m_CrossSectionalAttachGroup;
            newObject.m_IsValidCrossSectionalAttachGroup = m_IsValidCrossSectionalAttachGroup;
            newObject.m_CrossSectionalAttachSection = m_CrossSectionalAttachSection;
            newObject.m_IsValidCrossSectionalAttachSection = m_IsValidCrossSectionalAttachSection;
            newObject.m_CrossSectionalAttachObservation = m_CrossSectionalAttachObservation;
            newObject.m_IsValidCrossSectionalAttachObservation = m_IsValidCrossSectionalAttachObservation;
  
            // Child elements are cloned rather than shared, so editing the copy's TextFormat or
            // Annotations leaves the source untouched. A null child stays null on the copy.
            newObject.m_TextFormat = default(TextFormatType);
            if(m_TextFormat != null) newObject.m_TextFormat = (TextFormatType) m_TextFormat.Clone();
            newObject.m_Annotations = default(AnnotationsType);
            if(m_Annotations != null) newObject.m_Annotations = (AnnotationsType) m_Annotations.Clone();
            return newObject;
        }

        /// <summary>
        /// Returns the same structure namespace as the public Namespace property below.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        
        /// <summary>
        /// The pattern is one character class repeated with *, so it admits a run of any length,
        /// including zero characters. The empty value that Init stores therefore has the form the
        /// pattern allows.
        /// </summary>
        [AttributeInfoPrimitive("conceptRef", "", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string ConceptRef
        {
            get { return m_ConceptRef; }
            set {
                value = WhitespaceUtils.Preserve(value);

                // The index tracks the attribute's position among the class's attributes, from
                // conceptRef at 0 to codelistAgency at 7. The checked setters use 0, 2, 3, 4, 5
                // and 7. The version attributes at 1 and 6 have an empty pattern and no check
                // call. If the check throws, the field keeps its old value.
                CheckAttributeRestriction(0, value); // A base class verifies enumeration, etc...

                m_ConceptRef = value; } 
        }
        
        [AttributeInfoPrimitive("conceptVersion", "", "IsValidConceptVersion", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string ConceptVersion
        {
            // Callers must test IsValidConceptVersion before reading, because an unset attribute
            // throws here instead of returning "".
            get { if (!IsValidConceptVersion) throw new LtInvalidStateException("The Property conceptVersion is not valid. Set conceptVersionValid = true"); return m_ConceptVersion; }
            set {
                value = WhitespaceUtils.Preserve(value);

                // Assigning any value, even "", marks the attribute as present.
                m_IsValidConceptVersion = true; m_ConceptVersion = value; } 
        }
        
        /// <summary>
        /// Switching the flag routes "" through the value setter and then overwrites the flag.
        /// Turning it on from false gives a present attribute whose value is "". Turning it off
        /// also wipes the stored text, so re-enabling later does not bring the old value back.
        /// Setting the flag to its current state does nothing, so IsValidConceptVersion = true on a
        /// present attribute keeps its value.
        /// </summary>
        public bool IsValidConceptVersion
        {
            get { return m_IsValidConceptVersion; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidConceptVersion)
                {
                    // Assigning through the property raises the flag for a moment. The next line
                    // then sets the flag to the requested state.
                    ConceptVersion = "";
                    m_IsValidConceptVersion = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("conceptAgency", "", "IsValidConceptAgency", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string ConceptAgency
        {
            get { if (!IsValidConceptAgency) throw new LtInvalidStateException("The Property conceptAgency is not valid. Set conceptAgencyValid = true"); return m_ConceptAgency; }
            set {

                // In this setter the restriction is checked before the whitespace rule is applied,
                // which is the reverse of the order in ConceptRef.
                CheckAttributeRestriction(2, value); // A base class verifies enumeration, etc...

                value = WhitespaceUtils.Preserve(value);

                m_IsValidConceptAgency = true; m_ConceptAgency = value; } 
        }
        
        public bool IsValidConceptAgency
        {
            get { return m_IsValidConceptAgency; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidConceptAgency)
                {
                    // The "" written here also passes through CheckAttributeRestriction(2, ...),
                    // so toggling the flag runs the base-class check on an empty string.
                    ConceptAgency = "";
                    m_IsValidConceptAgency = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("conceptSchemeRef", "", "IsValidConceptSchemeRef", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string ConceptSchemeRef
        {
            // Reading an absent conceptSchemeRef throws. IsValidConceptSchemeRef is the
            // non-throwing way to test whether it is present.
            get { if (!IsValidConceptSchemeRef) throw new LtInvalidStateException("The Property conceptSchemeRef is not valid. Set conceptSchemeRefValid = true"); return m_ConceptSchemeRef; }
            set {

                CheckAttributeRestriction(3, value); // A base class verifies enumeration, etc...

                value = WhitespaceUtils.Preserve(value);

                m_IsValidConceptSchemeRef = true; m_ConceptSchemeRef = value; } 
        }
        
        public bool IsValidConceptSchemeRef
        {
            get { return m_IsValidConceptSchemeRef; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidConceptSchemeRef)
                {
                    // As with the other flags, switching goes through the checked setter with ""
                    // and then stores the requested flag state.
                    ConceptSchemeRef = "";
                    m_IsValidConceptSchemeRef = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("conceptSchemeAgency", "", "IsValidConceptSchemeAgency", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string ConceptSchemeAgency
        {
            get { if (!IsValidConceptSchemeAgency) throw new LtInvalidStateException("The Property conceptSchemeAgency is not valid. Set conceptSchemeAgencyValid = true"); return m_ConceptSchemeAgency; }
            set {

                // Index 4 is the position of conceptSchemeAgency, and it shares the same
                // identifier pattern as the other reference and agency attributes.
                CheckAttributeRestriction(4, value); // A base class verifies enumeration, etc...

                value = WhitespaceUtils.Preserve(value);

                m_IsValidConceptSchemeAgency = true; m_ConceptSchemeAgency = value; } 
        }
        
        public bool IsValidConceptSchemeAgency
        {
            get { return m_IsValidConceptSchemeAgency; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidConceptSchemeAgency)
                {
                    ConceptSchemeAgency = "";
                    m_IsValidConceptSchemeAgency = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("codelist", "", "IsValidCodelist", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string Codelist
        {
            // Reading an absent codelist throws. The codelist, its version and its agency each
            // carry their own flag and are tracked independently.
            get { if (!IsValidCodelist) throw new LtInvalidStateException("The Property codelist is not valid. Set codelistValid = true"); return m_Codelist; }
            set {

                CheckAttributeRestriction(5, value); // A base class verifies enumeration, etc...

                value = WhitespaceUtils.Preserve(value);

                m_IsValidCodelist = true; m_Codelist = value; } 
        }
        
        public bool IsValidCodelist
        {
            get { return m_IsValidCodelist; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCodelist)
                {
                    Codelist = "";
                    m_IsValidCodelist = value ;
                }
            }
        }
        
        /// <summary>
        /// Like conceptVersion, codelistVersion has an empty pattern, so its setter makes no
        /// restriction call and accepts any string.
        /// </summary>
        [AttributeInfoPrimitive("codelistVersion", "", "IsValidCodelistVersion", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string CodelistVersion
        {
            get { if (!IsValidCodelistVersion) throw new LtInvalidStateException("The Property codelistVersion is not valid. Set codelistVersionValid = true"); return m_CodelistVersion; }
            set {
                value = WhitespaceUtils.Preserve(value);

                m_IsValidCodelistVersion = true; m_CodelistVersion = value; } 
        }
        
        public bool IsValidCodelistVersion
        {
            get { return m_IsValidCodelistVersion; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCodelistVersion)
                {
                    // Because CodelistVersion has no check, toggling this flag cannot fail on the
                    // empty string.
                    CodelistVersion = "";
                    m_IsValidCodelistVersion = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("codelistAgency", "", "IsValidCodelistAgency", ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string CodelistAgency
        {
            get { if (!IsValidCodelistAgency) throw new LtInvalidStateException("The Property codelistAgency is not valid. Set codelistAgencyValid = true"); return m_CodelistAgency; }
            set {

                // Index 7 is the last attribute position with a pattern. The boolean attributes
                // after it make no check call at all.
                CheckAttributeRestriction(7, value); // A base class verifies enumeration, etc...

                value = WhitespaceUtils.Preserve(value);

                m_IsValidCodelistAgency = true; m_CodelistAgency = value; } 
        }
        
        public bool IsValidCodelistAgency
        {
            get { return m_IsValidCodelistAgency; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCodelistAgency)
                {
                    CodelistAgency = "";
                    m_IsValidCodelistAgency = value ;
                }
            }
        }
        
        /// <summary>
        /// The Collapse whitespace rule in the attribute metadata concerns the text form of the
        /// boolean. The setter takes a bool and does no check.
        /// </summary>
        [AttributeInfoPrimitive("crossSectionalAttachDataSet", "", "IsValidCrossSectionalAttachDataSet", ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool CrossSectionalAttachDataSet
        {
            get { if (!IsValidCrossSectionalAttachDataSet) throw new LtInvalidStateException("The Property crossSectionalAttachDataSet is not valid. Set crossSectionalAttachDataSetValid = true"); return m_CrossSectionalAttachDataSet; }
            // Assigning false still marks the attribute present, which distinguishes an explicit
            // false from an absent attribute.
            set { m_IsValidCrossSectionalAttachDataSet = true; m_CrossSectionalAttachDataSet = value; } 
        }
        
        public bool IsValidCrossSectionalAttachDataSet
        {
            get { return m_IsValidCrossSectionalAttachDataSet; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCrossSectionalAttachDataSet)
                {
                    // The value is written as false through the setter before the flag is stored,
                    // so a disabled boolean always holds false.
                    CrossSectionalAttachDataSet = false;
                    m_IsValidCrossSectionalAttachDataSet = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("crossSectionalAttachGroup", "", "IsValidCrossSectionalAttachGroup", ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool CrossSectionalAttachGroup
        {
            get { if (!IsValidCrossSectionalAttachGroup) throw new LtInvalidStateException("The Property crossSectionalAttachGroup is not valid. Set crossSectionalAttachGroupValid = true"); return m_CrossSectionalAttachGroup; }
            // The same present-on-assign rule applies as for crossSectionalAttachDataSet. Each of
            // the four boolean attributes is independent.
            set { m_IsValidCrossSectionalAttachGroup = true; m_CrossSectionalAttachGroup = value; } 
        }
        
        public bool IsValidCrossSectionalAttachGroup
        {
            get { return m_IsValidCrossSectionalAttachGroup; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCrossSectionalAttachGroup)
                {
                    // Switching this flag resets the value to false in the same way as the other
                    // boolean flags.
                    CrossSectionalAttachGroup = false;
                    m_IsValidCrossSectionalAttachGroup = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("crossSectionalAttachSection", "", "IsValidCrossSectionalAttachSection", ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool CrossSectionalAttachSection
        {
            get { if (!IsValidCrossSectionalAttachSection) throw new LtInvalidStateException("The Property crossSectionalAttachSection is not valid. Set crossSectionalAttachSectionValid = true"); return m_CrossSectionalAttachSection; }
            // Assigning any value, true or false, sets the crossSectionalAttachSection flag to
            // present.
            set { m_IsValidCrossSectionalAttachSection = true; m_CrossSectionalAttachSection = value; } 
        }
        
        public bool IsValidCrossSectionalAttachSection
        {
            get { return m_IsValidCrossSectionalAttachSection; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCrossSectionalAttachSection)
                {
                    // Switching this flag follows the same reset-then-store order as the other
                    // boolean attributes.
                    CrossSectionalAttachSection = false;
                    m_IsValidCrossSectionalAttachSection = value ;
                }
            }
        }
        
        [AttributeInfoPrimitive("crossSectionalAttachObservation", "", "IsValidCrossSectionalAttachObservation", ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool CrossSectionalAttachObservation
        {
            get { if (!IsValidCrossSectionalAttachObservation) throw new LtInvalidStateException("The Property crossSectionalAttachObservation is not valid. Set crossSectionalAttachObservationValid = true"); return m_CrossSectionalAttachObservation; }
            // Assigning any value, true or false, sets the crossSectionalAttachObservation flag to
            // present.
            set { m_IsValidCrossSectionalAttachObservation = true; m_CrossSectionalAttachObservation = value; } 
        }
        
        public bool IsValidCrossSectionalAttachObservation
        {
            get { return m_IsValidCrossSectionalAttachObservation; }
            set
            { 
                // Only update if new setting is different
                if(value != m_IsValidCrossSectionalAttachObservation)
                {
                    // This is the last boolean flag. Disabling it leaves the stored value at
                    // false, matching Init.
                    CrossSectionalAttachObservation = false;
                    m_IsValidCrossSectionalAttachObservation = value ;
                }
            }
        }

        /// <summary>
        /// TextFormat is an optional child element. The getter returns null when the element is
        /// absent and has no flag.
        /// </summary>
        [ElementInfoSeqClsOpt("TextFormat", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(TextFormatType))]
        public TextFormatType TextFormat
        {
            
            get {
                return m_TextFormat; 
            }
            
            set {
                // Null clears the element and skips SetElementName, which would otherwise be
                // handed a null object.
                if(value == null) m_TextFormat = null;
                else
                {
                    // Renames the assigned object to TextFormat, whatever element name it was
                    // constructed with, so it is placed under this element's name.
                    SetElementName(value, "TextFormat"); 
                    m_TextFormat = value;
                }
            }
        }
        
        /// <summary>
        /// Annotations is the second optional child element. It is handled the same way as
        /// TextFormat: null means absent.
        /// </summary>
        [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(AnnotationsType))]
        public AnnotationsType Annotations
        {
            
            get {
                return m_Annotations; 
            }
            
            set {
                if(value == null) m_Annotations = null;
                else
                {
                    // The assigned object takes the name Annotations, so an object built under
                    // another element name is renamed on assignment.
                    SetElementName(value, "Annotations"); 
                    m_Annotations = value;
                }
            }
        }

        /// <summary>
        /// Returns the same string as TargetNamespace, so both report the structure namespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            } 
        }

        /// <summary>
        /// The object serves as its own base object.
        /// </summary>
        public override XmlObjectBase GetBase() { return this; }
    }
}
namespace SdmxApi.registry
{
    using System;
    using System.Xml.Schema;
    using LiquidTechnologies.Runtime.Net20;
    using static LiquidTechnologies.Runtime.Net20.Conversions;
    using LiquidTechnologies.Runtime.Net20.Visitors;
    
    /// <summary>
    /// The request's only content is the Subscription element list in the registry namespace. The
    /// class has no attributes.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "SubmitSubscriptionRequestType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class SubmitSubscriptionRequestType : XmlCommonBase
    {
        
        // Field for element Subscription
        protected XmlObjectCollection<SubscriptionType> m_Subscriptions;

        public SubmitSubscriptionRequestType()
        {
            _elementName = "SubmitSubscriptionRequestType";
            Init();
        }
        
        public SubmitSubscriptionRequestType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        
        /// <summary>
        /// Each call builds a new empty collection that names its items Subscription in the
        /// registry namespace. Any subscriptions held before Init are therefore dropped.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
  
            m_Subscriptions = new XmlObjectCollection<SubscriptionType>("Subscription", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 1, -1, false);
        }

        /// <summary>
        /// The constructor has already run Init, so the copy starts with its own empty collection.
        /// Each subscription is cloned and added in the source's order, giving the same count and
        /// order with no shared items.
        /// </summary>
        public override object Clone()
        {
            SubmitSubscriptionRequestType newObject = new SubmitSubscriptionRequestType(_elementName);
  
            // The loop adds items without checking for null, so every entry in the source
            // collection must support Clone.
            foreach(SubscriptionType vSubscriptions in m_Subscriptions)
            {
                newObject.m_Subscriptions.Add( (SubscriptionType) vSubscriptions.Clone() );
            }
            return newObject;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// The property has no setter. Callers add, remove and iterate through the returned
        /// collection, which stays the same instance unless Init runs again.
        /// </summary>
        [ElementInfoSeqClsCol("Subscription", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SubscriptionType> Subscriptions
        {
            get { return m_Subscriptions;}
        }

        /// <summary>
        /// Returns the same registry namespace string as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            } 
        }

        /// <summary>
        /// The object serves as its own base object, as in the structure type above.
        /// </summary>
        public override XmlObjectBase GetBase() { return this; } 
    }
}
