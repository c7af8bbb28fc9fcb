/*
 * Holds one generic ValueType element with three optional attributes: concept, value and
 * startTime. Each is stored in a protected field next to a flag that records whether it is
 * present. A setter stores the value and raises the flag. A getter throws LtInvalidStateException
 * while the flag is down, so callers check IsValidX before reading. An IsValidX setter resets the
 * value to its default whenever the flag actually changes. Clone builds a new instance under the
 * same element name and copies every value and flag.
 */
namespace SdmxApi.generic {
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "ValueType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic", true, false)]
    public class ValueType : XmlCommonBase {
    #region Constructors
        
        public ValueType() {
            _elementName = "ValueType";
            // Both constructors end in Init, so every attribute starts absent, with an empty
            // string or a date-typed XmlDateTime as its placeholder.
            Init();
        }
        
        /// <summary>Create a child class shich uses a different element name</summary>
        /// <param name="elementName">Name of the element to use instead</param>
        public ValueType(string elementName) {
            // The name is stored before Init runs, and Clone passes _elementName back through this
            // constructor, so a copy keeps a non-default element name.
            _elementName = elementName;
            
            Init();
        }
        
        /// <summary>Initialise the Instance to default values</summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            
            // Initialise attributes
            m_Concept = "";
            m_IsValidConcept = false;

            m_Value = "";
            m_IsValidValue = false;

            // The StartTime setter passes this object's own Type back into SetDateTime, so the
            // date type chosen here carries through to every later assignment.
            m_StartTime = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.date);
            m_IsValidStartTime = false;
        }
        
        
        /// <summary>Clone this instance of ValueType</summary>
        /// <returns>A new instance that is a copy of the instance</returns>
        public override object Clone() {
            ValueType _newInst = new ValueType(_elementName);
            
            // Attributes
            _newInst.m_Concept = m_Concept;
            _newInst.m_IsValidConcept = m_IsValidConcept;
            _newInst.m_Value = m_Value;
            _newInst.m_IsValidValue = m_IsValidValue;
            // StartTime is cloned rather than shared because the setter changes the held
            // XmlDateTime in place; with a shared object, an assignment on the copy would also
            // change the original.
            _newInst.m_StartTime = (LiquidTechnologies.Runtime.Net20.XmlDateTime)m_StartTime.Clone();
            _newInst.m_IsValidStartTime = m_IsValidStartTime;
            
            
            return _newInst;
        }
        
        
    #endregion
    
    #region Base Type Information
        
        /// <summary>Returns the Target Namespace of this Class</summary>
        protected override string TargetNamespace {
            get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic";}
        }
        
    #endregion

    #region Attribute groups
        
	#region concept
		protected string m_Concept;
		protected bool m_IsValidConcept;
                
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("concept", "", "IsValidConcept", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Concept {
			get {
			if(m_IsValidConcept == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property concept is not valid. Set conceptValid = true");
 return m_Concept; }
			set {
                // The restriction check receives the value as passed in, before Preserve runs on
                // it.
                CheckAttributeRestriction(0, value);
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Any assignment, even an empty string, marks concept as present; only
                // IsValidConcept = false marks it absent again.
                m_IsValidConcept = true;
				m_Concept = value; }
		}

		public bool IsValidConcept {
			get { return m_IsValidConcept; }
			set {
				if(value != m_IsValidConcept)
				{
					// Going through the Concept setter raises the flag as a side effect, and the
					// next line overrides it. Example: with the flag true, IsValidConcept = false
					// stores "", briefly sets the flag true, then sets it false, so the getter
					// throws afterwards. Assigning the flag its current value does nothing.
					Concept = "";	// To force - Attribute is no longer valid
					m_IsValidConcept = value;
				}
			}
		}

    #endregion
    
    
    #region value
		protected string m_Value;
		protected bool m_IsValidValue;
                
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("value", "", "IsValidValue", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Value {
			get {
			if(m_IsValidValue == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property value is not valid. Set valueValid = true");
 return m_Value; }
			set {
                // Unlike concept, value gets no restriction check; the string only passes through
                // Preserve before it is stored.
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                m_IsValidValue = true;
				m_Value = value; }
		}

		public bool IsValidValue {
			get { return m_IsValidValue; }
			set {
				if(value != m_IsValidValue)
				{
					// Turning the flag on this way leaves an empty but readable value, because the
					// reset stores "" before the flag takes the requested state.
					Value = "";	// To force - Attribute is no longer valid
					m_IsValidValue = value;
				}
			}
		}

    #endregion
    
    
    #region startTime
		protected LiquidTechnologies.Runtime.Net20.XmlDateTime m_StartTime;
		protected bool m_IsValidStartTime;
                
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("startTime", "", "IsValidStartTime", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_datetime, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public LiquidTechnologies.Runtime.Net20.XmlDateTime StartTime {
			get {
			if(m_IsValidStartTime == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property startTime is not valid. Set startTimeValid = true");
 return m_StartTime; }
			set {
				m_IsValidStartTime = true;
                // The caller's object is not stored; SetDateTime is called on the held
                // m_StartTime, using the held Type.
                m_StartTime.SetDateTime(value, m_StartTime.Type); }
		}

		public bool IsValidStartTime {
			get { return m_IsValidStartTime; }
			set {
				if(value != m_IsValidStartTime)
				{
					// When the flag is turned on, StartTime holds a fresh date-typed XmlDateTime
					// until a real value is assigned.
					StartTime = new LiquidTechnologies.Runtime.Net20.XmlDateTime(LiquidTechnologies.Runtime.Net20.XmlDateTime.DateType.date);	// To force - Attribute is no longer valid
					m_IsValidStartTime = value;
				}
			}
		}

    #endregion

    
    
    
        
    #endregion
    #region Overridden Methods
        
        
        
        /// <summary>
        /// Namespace returns the same generic-schema URI as TargetNamespace.
        /// </summary>
        public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/generic"; }}
        
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {return this;}
        
        
    #endregion

    }
}
