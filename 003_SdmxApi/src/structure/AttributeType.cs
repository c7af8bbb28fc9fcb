/*
 * Models one SDMX structure AttributeType element for an XML data-binding runtime. Each XML
 * attribute is a property over a protected field. The child elements are the optional TextFormat
 * and Annotations objects plus two string collections, AttachmentGroup and AttachmentMeasure. Both
 * constructors store the element name and then call Init, which puts every field into its empty or
 * default state; Clone builds a new instance the same way and then copies state onto it. Optional
 * attributes pair a value with an IsValid flag: reading an unset one throws
 * LtInvalidStateException, assigning a value sets the flag, and clearing the flag resets the
 * value.
 */
namespace SdmxApi.structure {
using System;
using System.Xml.Schema;

using LiquidTechnologies.Runtime.Net20;

/// <summary>
/// Binds the class to the element AttributeType in the SDMX v2.0 structure namespace, the same
/// namespace returned by Namespace and TargetNamespace further down.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "AttributeType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]


	public class AttributeType : XmlCommonBase
	{

			/// <summary>
			/// conceptRef is the one string attribute with no IsValid flag, so its getter never
			/// throws; Init gives it the empty string and nothing in this class can mark it absent.
			/// </summary>
			protected string m_ConceptRef;
			/// <summary>
			/// Each m_IsValidX flag records whether the matching optional attribute holds a value;
			/// the getter of X throws while it is false, and every setter of X turns it on.
			/// </summary>
			protected bool m_IsValidConceptVersion;
			protected string m_ConceptVersion;
			protected bool m_IsValidConceptAgency;
			protected string m_ConceptAgency;
			protected bool m_IsValidConceptSchemeRef;
			protected string m_ConceptSchemeRef;
			protected bool m_IsValidConceptSchemeAgency;
			protected string m_ConceptSchemeAgency;
			protected bool m_IsValidCodelist;
			protected string m_Codelist;
			protected bool m_IsValidCodelistVersion;
			protected string m_CodelistVersion;
			protected bool m_IsValidCodelistAgency;
			protected string m_CodelistAgency;
			/// <summary>
			/// The two enum attributes carry no IsValid flag and Init leaves them alone, so a new
			/// object holds each enum's zero value until a caller assigns one.
			/// </summary>
			protected Enumerations.AttachmentLevelType m_AttachmentLevel;
			protected Enumerations.AssignmentStatusType m_AssignmentStatus;
			/// <summary>
			/// isTimeFormat and the five isXxxAttribute flags below declare a default of false;
			/// their IsValid fields start true and cannot be turned off through the properties, so
			/// they read as present.
			/// </summary>
			protected bool m_IsValidIsTimeFormat;
			protected bool m_IsTimeFormat;
			/// <summary>
			/// The four crossSectionalAttach flags declare no default, so their IsValid fields
			/// start false and reading one before it is set throws.
			/// </summary>
			protected bool m_IsValidCrossSectionalAttachDataSet;
			protected bool m_CrossSectionalAttachDataSet;
			protected bool m_IsValidCrossSectionalAttachGroup;
			protected bool m_CrossSectionalAttachGroup;
			protected bool m_IsValidCrossSectionalAttachSection;
			protected bool m_CrossSectionalAttachSection;
			protected bool m_IsValidCrossSectionalAttachObservation;
			protected bool m_CrossSectionalAttachObservation;
			protected bool m_IsValidIsEntityAttribute;
			protected bool m_IsEntityAttribute;
			protected bool m_IsValidIsNonObservationalTimeAttribute;
			protected bool m_IsNonObservationalTimeAttribute;
			protected bool m_IsValidIsCountAttribute;
			protected bool m_IsCountAttribute;
			protected bool m_IsValidIsFrequencyAttribute;
			protected bool m_IsFrequencyAttribute;
			protected bool m_IsValidIsIdentityAttribute;
			protected bool m_IsIdentityAttribute;


			/// <summary>
			/// Optional child elements, null until assigned; Clone replaces them in the copy with
			/// the result of their own Clone when present.
			/// </summary>
			protected TextFormatType m_TextFormat;

			/// <summary>
			/// This class assigns the collection only in Init and exposes it without a setter, so
			/// callers fill the existing collection rather than swapping it.
			/// </summary>
			protected XmlSimpleTypeCollection<string> m_AttachmentGroups;

			protected XmlSimpleTypeCollection<string> m_AttachmentMeasures;

			protected SdmxApi.common.AnnotationsType m_Annotations;



			/// <summary>
			/// Sets the default element name, then resets every field through Init.
			/// </summary>
			public AttributeType() {
				_elementName = "AttributeType";
				Init();
			}

			/// <summary>
			/// Lets the same type be used under another element name, as Clone does to keep the
			/// source's name; the name is stored before Init runs.
			/// </summary>
			public AttributeType(string elementName) {
				_elementName = elementName;
				Init();
			}



			/// <summary>
			/// Resets the object to its empty state: strings to "", optional flags off, defaulted
			/// booleans to their declared default with the flag on, both children null and both
			/// collections new and empty. Both constructors call it, so any new field needs its
			/// starting value here and a matching copy step in Clone.
			/// </summary>
			protected override void Init() {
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
				// The default is parsed from the same "false" text and Collapse whitespace rule
				// that the isTimeFormat attribute info declares, keeping field and metadata in
				// step.
				m_IsTimeFormat = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsTimeFormat = true;
				// Optional booleans with no declared default: value false and flag off, so the
				// getter throws until a value is set.
				m_CrossSectionalAttachDataSet = false;
				m_IsValidCrossSectionalAttachDataSet = false;
				m_CrossSectionalAttachGroup = false;
				m_IsValidCrossSectionalAttachGroup = false;
				m_CrossSectionalAttachSection = false;
				m_IsValidCrossSectionalAttachSection = false;
				m_CrossSectionalAttachObservation = false;
				m_IsValidCrossSectionalAttachObservation = false;
				m_IsEntityAttribute = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsEntityAttribute = true;
				m_IsNonObservationalTimeAttribute = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsNonObservationalTimeAttribute = true;
				m_IsCountAttribute = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsCountAttribute = true;
				m_IsFrequencyAttribute = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsFrequencyAttribute = true;
				m_IsIdentityAttribute = Conversions.booleanFromString("false",WhitespaceUtils.WhitespaceRule.Collapse );
				m_IsValidIsIdentityAttribute = true;

				m_TextFormat = null;

				// Each AttachmentGroup item is a string bound to the structure namespace, held to
				// the same character pattern as the reference attributes, with whitespace
				// preserved.
				m_AttachmentGroups = new XmlSimpleTypeCollection<string>("AttachmentGroup","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string , 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve , new PrimitiveRestrictions("([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1));

				// AttachmentMeasure items use the same settings as AttachmentGroup apart from the
				// element name.
				m_AttachmentMeasures = new XmlSimpleTypeCollection<string>("AttachmentMeasure","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string , 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve , new PrimitiveRestrictions("([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1));

				m_Annotations = null;

			}



			/// <summary>
			/// Returns a copy that keeps this object's element name, gets every scalar field and
			/// flag copied, clones of TextFormat and Annotations when present, and its own
			/// collections filled with the same strings, so adding to or removing from one object's
			/// lists leaves the other's lists unchanged.
			/// </summary>
			public override object Clone() {
				// Constructing through the element-name constructor runs Init, which gives the
				// copy fresh empty collections before the loops below add to them.
				AttributeType retVal = new AttributeType(_elementName);

				retVal.m_ConceptRef = m_ConceptRef;	
				retVal.m_ConceptVersion = m_ConceptVersion;	
				retVal.m_IsValidConceptVersion = m_IsValidConceptVersion;	
				retVal.m_ConceptAgency = m_ConceptAgency;	
				retVal.m_IsValidConceptAgency = m_IsValidConceptAgency;	
				retVal.m_ConceptSchemeRef = m_ConceptSchemeRef;	
				retVal.m_IsValidConceptSchemeRef = m_IsValidConceptSchemeRef;	
				retVal.m_ConceptSchemeAgency = m_ConceptSchemeAgency;	
				retVal.m_IsValidConceptSchemeAgency = m_IsValidConceptSchemeAgency;	
				retVal.m_Codelist = m_Codelist;	
				retVal.m_IsValidCodelist = m_IsValidCodelist;	
				retVal.m_CodelistVersion = m_CodelistVersion;	
				retVal.m_IsValidCodelistVersion = m_IsValidCodelistVersion;	
				retVal.m_CodelistAgency = m_CodelistAgency;	
				retVal.m_IsValidCodelistAgency = m_IsValidCodelistAgency;	
				// The enum values are copied directly since they have no flag to go with them.
				retVal.m_AttachmentLevel = m_AttachmentLevel;
				retVal.m_AssignmentStatus = m_AssignmentStatus;
				retVal.m_IsTimeFormat = m_IsTimeFormat;	
				retVal.m_IsValidIsTimeFormat = m_IsValidIsTimeFormat;	
				retVal.m_CrossSectionalAttachDataSet = m_CrossSectionalAttachDataSet;	
				retVal.m_IsValidCrossSectionalAttachDataSet = m_IsValidCrossSectionalAttachDataSet;	
				retVal.m_CrossSectionalAttachGroup = m_CrossSectionalAttachGroup;	
				retVal.m_IsValidCrossSectionalAttachGroup = m_IsValidCrossSectionalAttachGroup;	
				retVal.m_CrossSectionalAttachSection = m_CrossSectionalAttachSection;	
				retVal.m_IsValidCrossSectionalAttachSection = m_IsValidCrossSectionalAttachSection;	
				retVal.m_CrossSectionalAttachObservation = m_CrossSectionalAttachObservation;	
				retVal.m_IsValidCrossSectionalAttachObservation = m_IsValidCrossSectionalAttachObservation;	
				retVal.m_IsEntityAttribute = m_IsEntityAttribute;	
				retVal.m_IsValidIsEntityAttribute = m_IsValidIsEntityAttribute;	
				retVal.m_IsNonObservationalTimeAttribute = m_IsNonObservationalTimeAttribute;	
				retVal.m_IsValidIsNonObservationalTimeAttribute = m_IsValidIsNonObservationalTimeAttribute;	
				retVal.m_IsCountAttribute = m_IsCountAttribute;	
				retVal.m_IsValidIsCountAttribute = m_IsValidIsCountAttribute;	
				retVal.m_IsFrequencyAttribute = m_IsFrequencyAttribute;	
				retVal.m_IsValidIsFrequencyAttribute = m_IsValidIsFrequencyAttribute;	
				retVal.m_IsIdentityAttribute = m_IsIdentityAttribute;	
				retVal.m_IsValidIsIdentityAttribute = m_IsValidIsIdentityAttribute;

				// Starts null and is only replaced when the source has a TextFormat, using that
				// object's own Clone.
				retVal.m_TextFormat = null;
				if (m_TextFormat != null) retVal.m_TextFormat = (TextFormatType)m_TextFormat.Clone();

				// Strings are added one at a time into the copy's own collection, which Init built
				// with the same element name and restrictions as the source's.
				foreach (string tempm_AttachmentGroups in m_AttachmentGroups) {
					retVal.m_AttachmentGroups.Add(tempm_AttachmentGroups);
				}
				foreach (string tempm_AttachmentMeasures in m_AttachmentMeasures) {
					retVal.m_AttachmentMeasures.Add(tempm_AttachmentMeasures);
				}
				// Annotations gets the same null-then-clone treatment as TextFormat.
				retVal.m_Annotations = null;
				if (m_Annotations != null) retVal.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
				return retVal;
			}
		/// <summary>
		/// Same namespace string as Namespace below and the class-level element info.
		/// </summary>
		protected override string TargetNamespace {
			get{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
				}
			}	
		
		/// <summary>
		/// conceptRef is required and has no validity flag. Its setter applies the preserve
		/// whitespace rule first and then checks restriction 0 against the result, while the other
		/// checked setters check the value as given and apply the rule afterwards.
		/// </summary>
		[AttributeInfoPrimitive("conceptRef", "", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string ConceptRef {
			get {
				return m_ConceptRef;
				}
			set {
				value = WhitespaceUtils.Preserve(value);

                    
				// The numbers passed to CheckAttributeRestriction in this class run 0, 2, 3, 4, 5
				// and 7, matching each property's place in the order of attribute declarations;
				// conceptVersion (1) and codelistVersion (6) declare an empty pattern and their
				// setters make no check.
				CheckAttributeRestriction(0, value );
				m_ConceptRef= value; 
				}
			}

		/// <summary>
		/// Optional string attribute with no pattern, so the setter stores any value after the
		/// whitespace rule and marks it present.
		/// </summary>
		[AttributeInfoPrimitive("conceptVersion", "", "IsValidConceptVersion", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public string ConceptVersion {
			get {
				
					// Reading before a value is set, or after IsValidConceptVersion was set to
					// false, throws instead of returning the empty string held in the field.
					if (!m_IsValidConceptVersion) throw new LtInvalidStateException("The Property conceptVersion is not valid. Set conceptVersionValid = true");
					return m_ConceptVersion;
				
				}
			set {
				value = WhitespaceUtils.Preserve(value);

				m_IsValidConceptVersion = true;
				m_ConceptVersion= value; 
				}
			}
		public bool IsValidConceptVersion	{
			get {
				return m_IsValidConceptVersion;
				}
			set{
				// Only a change of state does anything. Assigning "" through the property first
				// turns the flag on and empties the value, then the flag takes the requested
				// state: clearing leaves "" behind, and setting true yields a present but empty
				// attribute. Setting the current state again keeps the value.
				if (value != m_IsValidConceptVersion) {
					ConceptVersion = "";
					m_IsValidConceptVersion = value;
					}
				}
			}


		[AttributeInfoPrimitive("conceptAgency", "", "IsValidConceptAgency", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string ConceptAgency {
			get {
				
					if (!m_IsValidConceptAgency) throw new LtInvalidStateException("The Property conceptAgency is not valid. Set conceptAgencyValid = true");
					return m_ConceptAgency;
				
				}
			set {
                    
				// The check runs before the whitespace rule, and the field and flag are only
				// written after it returns.
				CheckAttributeRestriction(2, value );
				value = WhitespaceUtils.Preserve(value);

				m_IsValidConceptAgency = true;
				m_ConceptAgency= value; 
				}
			}
		public bool IsValidConceptAgency	{
			get {
				return m_IsValidConceptAgency;
				}
			set{
				// Clearing goes through the ConceptAgency setter with "", so that empty value also
				// passes through restriction check 2 before the flag takes the requested state.
				if (value != m_IsValidConceptAgency) {
					ConceptAgency = "";
					m_IsValidConceptAgency = value;
					}
				}
			}


		[AttributeInfoPrimitive("conceptSchemeRef", "", "IsValidConceptSchemeRef", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string ConceptSchemeRef {
			get {
				
					if (!m_IsValidConceptSchemeRef) throw new LtInvalidStateException("The Property conceptSchemeRef is not valid. Set conceptSchemeRefValid = true");
					return m_ConceptSchemeRef;
				
				}
			set {
                    
				// conceptSchemeRef and conceptSchemeAgency follow the same optional-string
				// pattern, each checked against its own restriction index.
				CheckAttributeRestriction(3, value );
				value = WhitespaceUtils.Preserve(value);

				m_IsValidConceptSchemeRef = true;
				m_ConceptSchemeRef= value; 
				}
			}
		public bool IsValidConceptSchemeRef	{
			get {
				return m_IsValidConceptSchemeRef;
				}
			set{
				if (value != m_IsValidConceptSchemeRef) {
					ConceptSchemeRef = "";
					m_IsValidConceptSchemeRef = value;
					}
				}
			}


		[AttributeInfoPrimitive("conceptSchemeAgency", "", "IsValidConceptSchemeAgency", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string ConceptSchemeAgency {
			get {
				
					if (!m_IsValidConceptSchemeAgency) throw new LtInvalidStateException("The Property conceptSchemeAgency is not valid. Set conceptSchemeAgencyValid = true");
					return m_ConceptSchemeAgency;
				
				}
			set {
                    
				CheckAttributeRestriction(4, value );
				value = WhitespaceUtils.Preserve(value);

				m_IsValidConceptSchemeAgency = true;
				m_ConceptSchemeAgency= value; 
				}
			}
		public bool IsValidConceptSchemeAgency	{
			get {
				return m_IsValidConceptSchemeAgency;
				}
			set{
				if (value != m_IsValidConceptSchemeAgency) {
					ConceptSchemeAgency = "";
					m_IsValidConceptSchemeAgency = value;
					}
				}
			}


		/// <summary>
		/// Codelist, CodelistVersion and CodelistAgency follow the same optional-string pattern as
		/// the concept properties, each with its own flag.
		/// </summary>
		[AttributeInfoPrimitive("codelist", "", "IsValidCodelist", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string Codelist {
			get {
				
					if (!m_IsValidCodelist) throw new LtInvalidStateException("The Property codelist is not valid. Set codelistValid = true");
					return m_Codelist;
				
				}
			set {
                    
				CheckAttributeRestriction(5, value );
				value = WhitespaceUtils.Preserve(value);

				m_IsValidCodelist = true;
				m_Codelist= value; 
				}
			}
		public bool IsValidCodelist	{
			get {
				return m_IsValidCodelist;
				}
			set{
				if (value != m_IsValidCodelist) {
					Codelist = "";
					m_IsValidCodelist = value;
					}
				}
			}


		[AttributeInfoPrimitive("codelistVersion", "", "IsValidCodelistVersion", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public string CodelistVersion {
			get {
				
					if (!m_IsValidCodelistVersion) throw new LtInvalidStateException("The Property codelistVersion is not valid. Set codelistVersionValid = true");
					return m_CodelistVersion;
				
				}
			set {
				value = WhitespaceUtils.Preserve(value);

				m_IsValidCodelistVersion = true;
				m_CodelistVersion= value; 
				}
			}
		public bool IsValidCodelistVersion	{
			get {
				return m_IsValidCodelistVersion;
				}
			set{
				if (value != m_IsValidCodelistVersion) {
					CodelistVersion = "";
					m_IsValidCodelistVersion = value;
					}
				}
			}


		[AttributeInfoPrimitive("codelistAgency", "", "IsValidCodelistAgency", Conversions.ConversionType.type_string , (string)null, WhitespaceUtils.WhitespaceRule.Preserve , (string)null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]		
		public string CodelistAgency {
			get {
				
					if (!m_IsValidCodelistAgency) throw new LtInvalidStateException("The Property codelistAgency is not valid. Set codelistAgencyValid = true");
					return m_CodelistAgency;
				
				}
			set {
                    
				CheckAttributeRestriction(7, value );
				value = WhitespaceUtils.Preserve(value);

				m_IsValidCodelistAgency = true;
				m_CodelistAgency= value; 
				}
			}
		public bool IsValidCodelistAgency	{
			get {
				return m_IsValidCodelistAgency;
				}
			set{
				if (value != m_IsValidCodelistAgency) {
					CodelistAgency = "";
					m_IsValidCodelistAgency = value;
					}
				}
			}

		/// <summary>
		/// Converted to and from text through the named static methods on Enumerations; with no
		/// flag, any value, including the zero default, is stored as given.
		/// </summary>
		[AttributeInfoEnum("attachmentLevel","", typeof(Enumerations), "AttachmentLevelTypeFromString", "AttachmentLevelTypeToString", null)]

		public Enumerations.AttachmentLevelType AttachmentLevel{
			get{
				return (Enumerations.AttachmentLevelType) m_AttachmentLevel;
				}
			set{
				m_AttachmentLevel = value; 
				}
			}

		/// <summary>
		/// Same enum handling as AttachmentLevel, through the AssignmentStatusType conversion
		/// methods.
		/// </summary>
		[AttributeInfoEnum("assignmentStatus","", typeof(Enumerations), "AssignmentStatusTypeFromString", "AssignmentStatusTypeToString", null)]

		public Enumerations.AssignmentStatusType AssignmentStatus{
			get{
				return (Enumerations.AssignmentStatusType) m_AssignmentStatus;
				}
			set{
				m_AssignmentStatus = value; 
				}
			}


		/// <summary>
		/// Declares default "false" with the collapse whitespace rule; Init turns the flag on and
		/// IsValidIsTimeFormat refuses to turn it off, so the getter check fails only if the field
		/// is changed directly.
		/// </summary>
		[AttributeInfoPrimitive("isTimeFormat", "", "IsValidIsTimeFormat", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsTimeFormat {
			get {
				
					if (!m_IsValidIsTimeFormat) throw new LtInvalidStateException("The Property isTimeFormat is not valid. Set isTimeFormatValid = true");
					return m_IsTimeFormat;
				
				}
			set {
				m_IsValidIsTimeFormat = true;
				m_IsTimeFormat= value; 
				}
			}
		public bool IsValidIsTimeFormat	{
			get {
				return m_IsValidIsTimeFormat;
				}
			set{
				// Setting true is accepted and does nothing; setting false throws because a
				// defaulted attribute always has a value. The same rule holds for the five
				// isXxxAttribute flags below.
				if (value != true) throw new LtInvalidStateException("The Property isTimeFormat has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		/// <summary>
		/// Optional boolean with no default: setting any value, false included, marks it present.
		/// </summary>
		[AttributeInfoPrimitive("crossSectionalAttachDataSet", "", "IsValidCrossSectionalAttachDataSet", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public bool CrossSectionalAttachDataSet {
			get {
				
					if (!m_IsValidCrossSectionalAttachDataSet) throw new LtInvalidStateException("The Property crossSectionalAttachDataSet is not valid. Set crossSectionalAttachDataSetValid = true");
					return m_CrossSectionalAttachDataSet;
				
				}
			set {
				m_IsValidCrossSectionalAttachDataSet = true;
				m_CrossSectionalAttachDataSet= value; 
				}
			}
		public bool IsValidCrossSectionalAttachDataSet	{
			get {
				return m_IsValidCrossSectionalAttachDataSet;
				}
			set{
				// Clearing or setting the flag first assigns false through the property, so the
				// stored value resets to false either way and the flag ends in the requested
				// state.
				if (value != m_IsValidCrossSectionalAttachDataSet) {
					CrossSectionalAttachDataSet = false;
					m_IsValidCrossSectionalAttachDataSet = value;
					}
				}
			}


		[AttributeInfoPrimitive("crossSectionalAttachGroup", "", "IsValidCrossSectionalAttachGroup", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public bool CrossSectionalAttachGroup {
			get {
				
					if (!m_IsValidCrossSectionalAttachGroup) throw new LtInvalidStateException("The Property crossSectionalAttachGroup is not valid. Set crossSectionalAttachGroupValid = true");
					return m_CrossSectionalAttachGroup;
				
				}
			set {
				m_IsValidCrossSectionalAttachGroup = true;
				m_CrossSectionalAttachGroup= value; 
				}
			}
		public bool IsValidCrossSectionalAttachGroup	{
			get {
				return m_IsValidCrossSectionalAttachGroup;
				}
			set{
				if (value != m_IsValidCrossSectionalAttachGroup) {
					CrossSectionalAttachGroup = false;
					m_IsValidCrossSectionalAttachGroup = value;
					}
				}
			}


		[AttributeInfoPrimitive("crossSectionalAttachSection", "", "IsValidCrossSectionalAttachSection", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public bool CrossSectionalAttachSection {
			get {
				
					if (!m_IsValidCrossSectionalAttachSection) throw new LtInvalidStateException("The Property crossSectionalAttachSection is not valid. Set crossSectionalAttachSectionValid = true");
					return m_CrossSectionalAttachSection;
				
				}
			set {
				m_IsValidCrossSectionalAttachSection = true;
				m_CrossSectionalAttachSection= value; 
				}
			}
		public bool IsValidCrossSectionalAttachSection	{
			get {
				return m_IsValidCrossSectionalAttachSection;
				}
			set{
				if (value != m_IsValidCrossSectionalAttachSection) {
					CrossSectionalAttachSection = false;
					m_IsValidCrossSectionalAttachSection = value;
					}
				}
			}


		[AttributeInfoPrimitive("crossSectionalAttachObservation", "", "IsValidCrossSectionalAttachObservation", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , (string)null, "", -1, -1, "", "", "", "", -1)]		
		public bool CrossSectionalAttachObservation {
			get {
				
					if (!m_IsValidCrossSectionalAttachObservation) throw new LtInvalidStateException("The Property crossSectionalAttachObservation is not valid. Set crossSectionalAttachObservationValid = true");
					return m_CrossSectionalAttachObservation;
				
				}
			set {
				m_IsValidCrossSectionalAttachObservation = true;
				m_CrossSectionalAttachObservation= value; 
				}
			}
		public bool IsValidCrossSectionalAttachObservation	{
			get {
				return m_IsValidCrossSectionalAttachObservation;
				}
			set{
				if (value != m_IsValidCrossSectionalAttachObservation) {
					CrossSectionalAttachObservation = false;
					m_IsValidCrossSectionalAttachObservation = value;
					}
				}
			}


		/// <summary>
		/// Same defaulted-boolean pattern as isTimeFormat: present from Init, default false, flag
		/// cannot be cleared.
		/// </summary>
		[AttributeInfoPrimitive("isEntityAttribute", "", "IsValidIsEntityAttribute", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsEntityAttribute {
			get {
				
					if (!m_IsValidIsEntityAttribute) throw new LtInvalidStateException("The Property isEntityAttribute is not valid. Set isEntityAttributeValid = true");
					return m_IsEntityAttribute;
				
				}
			set {
				m_IsValidIsEntityAttribute = true;
				m_IsEntityAttribute= value; 
				}
			}
		public bool IsValidIsEntityAttribute	{
			get {
				return m_IsValidIsEntityAttribute;
				}
			set{
				if (value != true) throw new LtInvalidStateException("The Property isEntityAttribute has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		[AttributeInfoPrimitive("isNonObservationalTimeAttribute", "", "IsValidIsNonObservationalTimeAttribute", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsNonObservationalTimeAttribute {
			get {
				
					if (!m_IsValidIsNonObservationalTimeAttribute) throw new LtInvalidStateException("The Property isNonObservationalTimeAttribute is not valid. Set isNonObservationalTimeAttributeValid = true");
					return m_IsNonObservationalTimeAttribute;
				
				}
			set {
				m_IsValidIsNonObservationalTimeAttribute = true;
				m_IsNonObservationalTimeAttribute= value; 
				}
			}
		public bool IsValidIsNonObservationalTimeAttribute	{
			get {
				return m_IsValidIsNonObservationalTimeAttribute;
				}
			set{
				if (value != true) throw new LtInvalidStateException("The Property isNonObservationalTimeAttribute has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		[AttributeInfoPrimitive("isCountAttribute", "", "IsValidIsCountAttribute", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsCountAttribute {
			get {
				
					if (!m_IsValidIsCountAttribute) throw new LtInvalidStateException("The Property isCountAttribute is not valid. Set isCountAttributeValid = true");
					return m_IsCountAttribute;
				
				}
			set {
				m_IsValidIsCountAttribute = true;
				m_IsCountAttribute= value; 
				}
			}
		public bool IsValidIsCountAttribute	{
			get {
				return m_IsValidIsCountAttribute;
				}
			set{
				if (value != true) throw new LtInvalidStateException("The Property isCountAttribute has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		[AttributeInfoPrimitive("isFrequencyAttribute", "", "IsValidIsFrequencyAttribute", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsFrequencyAttribute {
			get {
				
					if (!m_IsValidIsFrequencyAttribute) throw new LtInvalidStateException("The Property isFrequencyAttribute is not valid. Set isFrequencyAttributeValid = true");
					return m_IsFrequencyAttribute;
				
				}
			set {
				m_IsValidIsFrequencyAttribute = true;
				m_IsFrequencyAttribute= value; 
				}
			}
		public bool IsValidIsFrequencyAttribute	{
			get {
				return m_IsValidIsFrequencyAttribute;
				}
			set{
				if (value != true) throw new LtInvalidStateException("The Property isFrequencyAttribute has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		[AttributeInfoPrimitive("isIdentityAttribute", "", "IsValidIsIdentityAttribute", Conversions.ConversionType.type_boolean , (string)null, WhitespaceUtils.WhitespaceRule.Collapse , "false", "", -1, -1, "", "", "", "", -1)]		
		public bool IsIdentityAttribute {
			get {
				
					if (!m_IsValidIsIdentityAttribute) throw new LtInvalidStateException("The Property isIdentityAttribute is not valid. Set isIdentityAttributeValid = true");
					return m_IsIdentityAttribute;
				
				}
			set {
				m_IsValidIsIdentityAttribute = true;
				m_IsIdentityAttribute= value; 
				}
			}
		public bool IsValidIsIdentityAttribute	{
			get {
				return m_IsValidIsIdentityAttribute;
				}
			set{
				if (value != true) throw new LtInvalidStateException("The Property isIdentityAttribute has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}

		[ElementInfoSeqClsOpt("TextFormat","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(TextFormatType))]

		public TextFormatType TextFormat{
			get{
				return m_TextFormat;
				}
			set{
				// Null removes the child. A non-null object has its element name set to TextFormat
				// before it is stored, so it carries that name whatever name it was built with;
				// the same instance is kept, so later changes to it show through this property.
				if (value == null) m_TextFormat = null;
				else {
					SetElementName(value, "TextFormat");
					m_TextFormat = value; 
					}
				}
			}

		/// <summary>
		/// Read-only: the collection is edited in place through its own methods.
		/// </summary>
		[ElementInfoSeqPrimCol("AttachmentGroup", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]

		public XmlSimpleTypeCollection<string> AttachmentGroups{
			get{
				return m_AttachmentGroups;
				}
			}

		[ElementInfoSeqPrimCol("AttachmentMeasure", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]

		public XmlSimpleTypeCollection<string> AttachmentMeasures{
			get{
				return m_AttachmentMeasures;
				}
			}

		/// <summary>
		/// Handled the same way as TextFormat: null removes it, otherwise its element name becomes
		/// Annotations and the same instance is stored.
		/// </summary>
		[ElementInfoSeqClsOpt("Annotations","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]

		public SdmxApi.common.AnnotationsType Annotations{
			get{
				return m_Annotations;
				}
			set{
				if (value == null) m_Annotations = null;
				else {
					SetElementName(value, "Annotations");
					m_Annotations = value; 
					}
				}
			}
		/// <summary>
		/// Matches TargetNamespace and the class-level element info; changing one without the
		/// others would leave them disagreeing.
		/// </summary>
		public override string Namespace {
			get{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
				}
			}

		/// <summary>
		/// Returns the object itself, as this class is its own base XML object.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
			}
	} // class AttributeType
} // namespace SdmxApi.structure
