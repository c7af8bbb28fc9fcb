/*
 * Holds one query category reference: four string attributes, each paired with a flag that says
 * whether it holds a value, plus free element text. Init empties every value and clears every
 * flag, so a fresh object has no readable attribute. A property setter checks the value where a
 * restriction applies, applies the whitespace rule, stores the value and raises the flag. The
 * getters throw while their flag is off. The IsValid properties reset the value to empty whenever
 * they change the flag, and Clone copies all values, flags and text into a new instance with the
 * same element name.
 */
using System;

namespace SdmxApi.query {
    	/// <summary>
	/// CategoryType - Do not alter this file.
	///
	/// </summary>
	        [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, @"CategoryType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
	public class CategoryType : XmlCommonBase {

		#region Scalar member declarations 

		/// <summary>
		/// Paired with m_ID: the ID getter returns m_ID only while this is true, and the metadata
		/// on ID refers to this flag by the property name IsValidID.
		/// </summary>
		protected bool m_IsValidID;

		protected string m_ID;

		protected bool m_IsValidAgencyID;

		protected string m_AgencyID;

		protected bool m_IsValidCategoryScheme;

		protected string m_CategoryScheme;

		protected bool m_IsValidVersion;

		protected string m_Version;

		/// <summary>
		/// Element text, kept apart from the attributes. Unlike them it has no flag and no
		/// restriction check.
		/// </summary>
		protected string _elementText;
		#endregion Scalar member declarations 

		#region Constructor

		        public CategoryType() {
            _elementName = @"CategoryType";
            Init();
        }
		        /// <summary>
		        /// Lets the same type be written under another element name. Init leaves
		        /// _elementName alone, so the name given here is kept.
		        /// </summary>
		        public CategoryType(string elementName) : base() {
            _elementName= elementName;
			Init();
		}

		/// <summary>
		/// Element to initialize this and all member element types (only called by ctor).
		/// </summary>
		protected override void Init() {
/*< Registration >*/
Registration.iRegistrationIndicator = 0;
/*< /Registration >*/
            
			m_ID = @"";
			// Every flag starts false, so reading ID, AgencyID, CategoryScheme or Version on a new
			// object throws until a value is set or its flag is turned on.
			m_IsValidID = false;
    		m_AgencyID = @"";
			m_IsValidAgencyID = false;
    		m_CategoryScheme = @"";
			m_IsValidCategoryScheme = false;
    		m_Version = @"";
			m_IsValidVersion = false;

			_elementText = @"";
       	}

        /// <summary>
        /// Strings are immutable, so copying the references gives an independent copy. The values
        /// Init put into the new object are all overwritten below.
        /// </summary>
        public override object Clone() {

			CategoryType newCls = new CategoryType(_elementName);

    		newCls.m_ID = m_ID;
			newCls.m_IsValidID = m_IsValidID;
    		newCls.m_AgencyID = m_AgencyID;
			newCls.m_IsValidAgencyID = m_IsValidAgencyID;
    		newCls.m_CategoryScheme = m_CategoryScheme;
			newCls.m_IsValidCategoryScheme = m_IsValidCategoryScheme;
    		newCls.m_Version = m_Version;
			newCls.m_IsValidVersion = m_IsValidVersion;
			newCls._elementText = _elementText;
			return newCls;
		}

		#endregion Constructor

		#region Target NS

        protected override string TargetNamespace {
			get {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
        	}
        }

        #endregion Target NS

		#region Output method

		#endregion Output method

		#region Properties

		/// <summary>
		/// Property access method for attribute 'ID'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive(@"ID", "", 
			"IsValidID", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
			null, 
			@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string ID {
            get {
				// Throws instead of returning the empty default, so an unset attribute cannot be
				// mistaken for one set to empty. For example, after IsValidID = false, reading ID
				// throws even though m_ID is empty.
				if (false == m_IsValidID)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property ID is not valid. Set IDValid = true");
				return this.m_ID;
        	}
            set {
				// Restriction index 0 is used here, 1 for agencyID and 2 for CategoryScheme. The
				// check sees the raw value before whitespace handling and before any field is
				// changed.
				base.CheckAttributeRestriction(0, value);
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				// Any assigned value makes the attribute readable, even an empty one.
				m_IsValidID = true;
				m_ID = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidID {
			get {
				return m_IsValidID;
			}
			set {
                // Acts only on a real change. ID = "" runs the full setter, which empties m_ID and
                // raises the flag, and the next line then sets the flag to the requested value. So
                // false to true gives a readable empty ID, true to false empties and hides it, and
                // assigning the current flag changes nothing.
                if (value != m_IsValidID) {
					ID = @"";
					m_IsValidID = value;
                }		
			}
		}
		
		/// <summary>
		/// Property access method for attribute 'agencyID'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive(@"agencyID", "", 
			"IsValidAgencyID", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
			null, 
			@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string AgencyID {
            get {
				if (false == m_IsValidAgencyID)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property agencyID is not valid. Set agencyIDValid = true");
				return this.m_AgencyID;
        	}
            set {
				// Follows the same order as ID: the check runs on the raw value, then the
				// whitespace rule is applied, then the flag and value are set.
				base.CheckAttributeRestriction(1, value);
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidAgencyID = true;
				m_AgencyID = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidAgencyID {
			get {
				return m_IsValidAgencyID;
			}
			set {
                if (value != m_IsValidAgencyID) {
					// Goes through the AgencyID setter, so the empty reset value is also passed to
					// restriction 1 before the flag is settled.
					AgencyID = @"";
					m_IsValidAgencyID = value;
                }		
			}
		}
		
		/// <summary>
		/// Property access method for attribute 'CategoryScheme'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive(@"CategoryScheme", "", 
			"IsValidCategoryScheme", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
			null, 
			@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string CategoryScheme {
            get {
				if (false == m_IsValidCategoryScheme)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property CategoryScheme is not valid. Set CategorySchemeValid = true");
				return this.m_CategoryScheme;
        	}
            set {
				// Restriction index 2 belongs to this attribute and is checked on the raw value.
				base.CheckAttributeRestriction(2, value);
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidCategoryScheme = true;
				m_CategoryScheme = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidCategoryScheme {
			get {
				return m_IsValidCategoryScheme;
			}
			set {
                if (value != m_IsValidCategoryScheme) {
					// Same reset as IsValidID: the value becomes empty in both directions of
					// change.
					CategoryScheme = @"";
					m_IsValidCategoryScheme = value;
                }		
			}
		}
		
		/// <summary>
		/// Property access method for attribute 'version'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.AttributeInfoPrimitive(@"version", "", 
			"IsValidVersion", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
			null, 
			@"", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string Version {
            get {
				if (false == m_IsValidVersion)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property version is not valid. Set versionValid = true");
				return this.m_Version;
        	}
            set {
				// Version has an empty pattern in its metadata and no restriction call, so any
				// string is stored under the preserve rule.
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;
				m_Version = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidVersion {
			get {
				return m_IsValidVersion;
			}
			set {
                if (value != m_IsValidVersion) {
					// Because Version has no check, the empty reset value goes straight through
					// the setter.
					Version = @"";
					m_IsValidVersion = value;
                }		
			}
		}
		/// <summary>
		/// Read and written directly with no flag or check, so it may hold whatever is assigned,
		/// including null. Init sets it to empty and Clone copies it.
		/// </summary>
		public string Text {
			get {
				return _elementText;
			}
			set {
				_elementText = value;
			}
		}
		
        #endregion Properties

		#region Base / Info

		/// <summary>
		/// Namespace - XML element namespace value.
		/// </summary>
		public override string Namespace {
			get {
				// Must match TargetNamespace, since both give the query schema namespace.
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
			}
		}

		/// <summary>
		/// Type and Name match - No action req.
		/// </summary>
		public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase() {
			return this;
		}

		#endregion
	}
}
