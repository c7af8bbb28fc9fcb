/*
 * Models the CategorySchemeType structure element: a set of attributes plus Name, Description,
 * Category and Annotations children. Id and AgencyID are plain strings that can always be read.
 * Every other attribute pairs a value with a flag: the setter raises the flag, the getter throws
 * LtInvalidStateException while it is down, and the IsValidX setter resets the value when the flag
 * changes. Repeated children live in collections built by Init and exposed without setters, while
 * Annotations is a single nullable object. Clone copies attributes and flags and clones each child
 * object.
 */
namespace SdmxApi.structure {
    [LiquidTechnologies.Runtime.Net20.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "CategorySchemeType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class CategorySchemeType : XmlCommonBase {
    #region Constructors
        
        public CategorySchemeType() {
            _elementName = "CategorySchemeType";
            // Init sets every field, so a new instance has empty Id and AgencyID, every optional
            // attribute absent, empty collections and no Annotations.
            Init();
        }
        
        /// <summary>Create a child class shich uses a different element name</summary>
        /// <param name="elementName">Name of the element to use instead</param>
        public CategorySchemeType(string elementName) {
            // Stored before Init runs; Clone passes _elementName back through this constructor, so
            // a copy keeps a custom element name.
            _elementName = elementName;
            
            Init();
        }
        
        /// <summary>Initialise the Instance to default values</summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            
            // Initialise attributes
            m_Id = "";
            
            m_AgencyID = "";
            
            m_Version = "";
            m_IsValidVersion = false;

            m_Urn = "";
            m_IsValidUrn = false;

            m_Uri = "";
            m_IsValidUri = false;

            // For the two boolean attributes, false is only a placeholder; while the flag is
            // false, the getter throws instead of returning it.
            m_IsExternalReference = false;
            m_IsValidIsExternalReference = false;

            m_IsFinal = false;
            m_IsValidIsFinal = false;

            m_ValidFrom = "";
            m_IsValidValidFrom = false;

            m_ValidTo = "";
            m_IsValidValidTo = false;

            
            // Initialise elements
            m_Names = new SdmxApi.XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , 1, -1, false);

            m_Descriptions = new SdmxApi.XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , 0, -1, false);

            m_Categorys = new SdmxApi.XmlObjectCollection<SdmxApi.structure.CategoryType>("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , 0, -1, false);

            // Null here means the Annotations element is absent.
            m_Annotations = null;
        }
        
        
        /// <summary>Clone this instance of CategorySchemeType</summary>
        /// <returns>A new instance that is a copy of the instance</returns>
        public override object Clone() {
            // The constructor runs Init, so the new instance already owns empty collections for
            // the loops below to fill.
            CategorySchemeType _newInst = new CategorySchemeType(_elementName);
            
            // Attributes
            _newInst.m_Id = m_Id;
            _newInst.m_AgencyID = m_AgencyID;
            _newInst.m_Version = m_Version;
            _newInst.m_IsValidVersion = m_IsValidVersion;
            _newInst.m_Urn = m_Urn;
            _newInst.m_IsValidUrn = m_IsValidUrn;
            _newInst.m_Uri = m_Uri;
            _newInst.m_IsValidUri = m_IsValidUri;
            _newInst.m_IsExternalReference = m_IsExternalReference;
            _newInst.m_IsValidIsExternalReference = m_IsValidIsExternalReference;
            _newInst.m_IsFinal = m_IsFinal;
            _newInst.m_IsValidIsFinal = m_IsValidIsFinal;
            _newInst.m_ValidFrom = m_ValidFrom;
            _newInst.m_IsValidValidFrom = m_IsValidValidFrom;
            _newInst.m_ValidTo = m_ValidTo;
            _newInst.m_IsValidValidTo = m_IsValidValidTo;
            
            // Elements
            foreach(SdmxApi.common.TextType _item in m_Names)
                _newInst.m_Names.Add((SdmxApi.common.TextType) _item.Clone());
            
            foreach(SdmxApi.common.TextType _item in m_Descriptions)
                _newInst.m_Descriptions.Add((SdmxApi.common.TextType) _item.Clone());
            
            foreach(SdmxApi.structure.CategoryType _item in m_Categorys)
                _newInst.m_Categorys.Add((SdmxApi.structure.CategoryType) _item.Clone());
            
            // The copy keeps null when the source has no Annotations; otherwise it gets its own
            // clone rather than a shared object.
            _newInst.m_Annotations = null;
            if (m_Annotations != null)
                _newInst.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
            
            
            return _newInst;
        }
        
        
    #endregion
    
    #region Base Type Information
        
        /// <summary>Returns the Target Namespace of this Class</summary>
        protected override string TargetNamespace {
            // Returns the same structure-schema URI as the Namespace override at the end of the
            // class.
            get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";}
        }
        
    #endregion

    #region Attribute groups
        
	#region id
        
        protected string m_Id;
                
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Id {
			get { return m_Id; }
			set {
                // In this setter, Preserve runs before CheckAttributeRestriction, so the check
                // sees the processed string; AgencyID follows the same order but passes index 1
                // where Id passes 0.
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                CheckAttributeRestriction(0, value);
				m_Id = value;
			}
		}
    #endregion
    
    
    #region agencyID
        protected string m_AgencyID;
                
        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("agencyID", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string AgencyID {
			get { return m_AgencyID; }
			set {
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                CheckAttributeRestriction(1, value);
				// Like Id, AgencyID is stored with no flag, so an assignment simply replaces the
				// previous string.
				m_AgencyID = value;
			}
		}
    #endregion
    
    
    #region version
        protected string m_Version;
        protected bool m_IsValidVersion;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("version", "", "IsValidVersion", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Version {
            get {
			if(m_IsValidVersion == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property version is not valid. Set versionValid = true");
            return m_Version; }
			set {
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Version keeps its whitespace through Preserve, while urn, uri, validFrom and
                // validTo pass through Collapse before they are stored.
                m_IsValidVersion = true;
				m_Version = value; }
		}

		public bool IsValidVersion {
			get { return m_IsValidVersion; }
			set {
			if(value != m_IsValidVersion)
			{
					// The reset goes through the Version setter, which raises the flag, and the
					// next line then sets the requested state. Example: with the flag true,
					// IsValidVersion = false stores "" and leaves the flag false, so reading
					// Version throws.
					Version = "";	// To force - Attribute is no longer valid
					m_IsValidVersion = value;
                }						
            }
        }

    #endregion
    
    
    #region urn
        protected string m_Urn;
        protected bool m_IsValidUrn;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("urn", "", "IsValidUrn", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Urn {
            get {
			if(m_IsValidUrn == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property urn is not valid. Set urnValid = true");
            return m_Urn; }
			set {
                // Collapse runs before storing, so the getter returns the collapsed form rather
                // than the exact text that was assigned.
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
                m_IsValidUrn = true;
				m_Urn = value; }
		}

		public bool IsValidUrn {
			get { return m_IsValidUrn; }
			set {
			if(value != m_IsValidUrn)
			{
					// Turning the flag on this way gives an empty but readable urn; turning it off
					// clears the old string as well as hiding it.
					Urn = "";	// To force - Attribute is no longer valid
					m_IsValidUrn = value;
                }						
            }
        }

    #endregion
    
    
    #region uri
        protected string m_Uri;
        protected bool m_IsValidUri;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("uri", "", "IsValidUri", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string Uri {
            get {
			if(m_IsValidUri == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property uri is not valid. Set uriValid = true");
            return m_Uri; }
			set {
                // Same handling as urn: collapsed whitespace, and the flag is raised on every
                // assignment.
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
                m_IsValidUri = true;
				m_Uri = value; }
		}

		public bool IsValidUri {
			get { return m_IsValidUri; }
			set {
			if(value != m_IsValidUri)
			{
					Uri = "";	// To force - Attribute is no longer valid
					m_IsValidUri = value;
                }						
            }
        }

    #endregion
    
    
    #region isExternalReference
        protected bool m_IsExternalReference;
        protected bool m_IsValidIsExternalReference;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("isExternalReference", "", "IsValidIsExternalReference", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsExternalReference {
            get {
			if(m_IsValidIsExternalReference == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property isExternalReference is not valid. Set isExternalReferenceValid = true");
            return m_IsExternalReference; }
			set {
				// Assigning false still marks the attribute present; only
				// IsValidIsExternalReference = false removes it.
				m_IsValidIsExternalReference = true;
				m_IsExternalReference = value; }
		}

		public bool IsValidIsExternalReference {
			get { return m_IsValidIsExternalReference; }
			set {
			if(value != m_IsValidIsExternalReference)
			{
					// Resets through the setter to false before the flag takes the requested
					// value; assigning the flag its current value changes nothing, so the stored
					// boolean survives.
					IsExternalReference = false;	// To force - Attribute is no longer valid
					m_IsValidIsExternalReference = value;
                }						
            }
        }

    #endregion
    
    
    #region isFinal
        protected bool m_IsFinal;
        protected bool m_IsValidIsFinal;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("isFinal", "", "IsValidIsFinal", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsFinal {
            get {
			if(m_IsValidIsFinal == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");
            return m_IsFinal; }
			set {
				m_IsValidIsFinal = true;
				// Follows the same rule as IsExternalReference: any assignment, true or false,
				// makes isFinal readable.
				m_IsFinal = value; }
		}

		public bool IsValidIsFinal {
			get { return m_IsValidIsFinal; }
			set {
			if(value != m_IsValidIsFinal)
			{
					// Turning the flag on leaves isFinal readable as false until a value is
					// assigned.
					IsFinal = false;	// To force - Attribute is no longer valid
					m_IsValidIsFinal = value;
                }						
            }
        }

    #endregion
    
    
    #region validFrom
        protected string m_ValidFrom;
        protected bool m_IsValidValidFrom;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validFrom", "", "IsValidValidFrom", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidFrom {
            get {
			if(m_IsValidValidFrom == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");
            return m_ValidFrom; }
			set {
                // validFrom and validTo are held as collapsed strings; this setter parses no date
                // and checks no order between the two.
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
                m_IsValidValidFrom = true;
				m_ValidFrom = value; }
		}

		public bool IsValidValidFrom {
			get { return m_IsValidValidFrom; }
			set {
			if(value != m_IsValidValidFrom)
			{
					// Clearing validFrom leaves validTo untouched, because each attribute keeps
					// its own independent flag.
					ValidFrom = "";	// To force - Attribute is no longer valid
					m_IsValidValidFrom = value;
                }						
            }
        }

    #endregion
    
    
    #region validTo
        protected string m_ValidTo;
        protected bool m_IsValidValidTo;

        [LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitiveAttribute("validTo", "", "IsValidValidTo", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public string ValidTo {
            get {
			if(m_IsValidValidTo == false)
				throw new  LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");
            return m_ValidTo; }
			set {
                value = LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
                m_IsValidValidTo = true;
				m_ValidTo = value; }
		}

		public bool IsValidValidTo {
			get { return m_IsValidValidTo; }
			set {
			if(value != m_IsValidValidTo)
			{
					// As with validFrom, the reset stores an empty string, so a re-enabled validTo
					// reads as "" until it is assigned.
					ValidTo = "";	// To force - Attribute is no longer valid
					m_IsValidValidTo = value;
                }						
            }
        }

    #endregion
    
    
    
    
        
    #endregion
    
    #region Element groups
        
		#region Name

        protected SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> m_Names;

                
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> Names {
			// Only the collection reference is exposed; callers add or remove names through the
			// collection itself, and the same object is used for the instance's lifetime.
			get { return m_Names; }
		}
        #endregion
        
        
		#region Description

        protected SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

                
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public SdmxApi.XmlObjectCollection<SdmxApi.common.TextType> Descriptions {
			// Descriptions works the same way as Names: it is read-only here and cloned item by
			// item in Clone.
			get { return m_Descriptions; }
		}
        #endregion
        
        
		#region Category

        protected SdmxApi.XmlObjectCollection<SdmxApi.structure.CategoryType> m_Categorys;

                
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsColAttribute("Category", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element)]
		public SdmxApi.XmlObjectCollection<SdmxApi.structure.CategoryType> Categorys {
			// Category children are filled through this collection and copied item by item in
			// Clone, so nested categories are never shared between copies.
			get { return m_Categorys; }
		}
        #endregion
        
        
		#region Annotations

        /// <summary>
        /// Unlike the collections, this child can be replaced or removed through the setter; null
        /// means no Annotations element.
        /// </summary>
        protected SdmxApi.common.AnnotationsType m_Annotations;

                
        [LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure" , LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations {
            get { return m_Annotations; }
			set
			{
                // Assigning null removes the child without calling SetElementName.
                if (value == null)
                    m_Annotations = null;
                else
                {
                    // The object is passed to SetElementName with "Annotations" before it is
                    // stored. The instance itself is kept, not a copy, so later changes the caller
                    // makes to it show up here.
                    SetElementName(value, "Annotations");
                    m_Annotations = value;
                }
			}
		}
        #endregion
		
    #endregion
    #region Overridden Methods
        
        
        
        /// <summary>
        /// Returns the same structure-schema URI as TargetNamespace.
        /// </summary>
        public override string Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }}
        
        /// <summary>
        /// Returns this instance itself.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {return this;}
        
        
    #endregion

    }
}
