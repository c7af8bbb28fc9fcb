/*
 * Holds a reference to a code list in the registry schema as four child elements: URN, AgencyID,
 * CodelistID and Version. Each is stored as a string beside a flag that says whether it is set.
 * Init clears every value to empty and every flag to false. Setters apply the element's whitespace
 * rule, plus a restriction check for AgencyID and CodelistID, before storing the value and raising
 * the flag. Getters throw while their flag is off, and Clone copies every value and flag.
 */
using System;

namespace SdmxApi.registry {
    	/// <summary>
	/// CodelistRefType - Do not alter this file.
	///
	/// </summary>
	        [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, @"CodelistRefType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
	public class CodelistRefType : XmlCommonBase {

		#region Scalar member declarations 

		/// <summary>
		/// The property metadata names each flag property by string, for example IsValidURN, so
		/// renaming a flag property must be mirrored in the matching attribute.
		/// </summary>
		protected bool m_IsValidURN;

		protected string m_URN;

		protected bool m_IsValidAgencyID;

		protected string m_AgencyID;

		protected bool m_IsValidCodelistID;

		protected string m_CodelistID;

		protected bool m_IsValidVersion;

		protected string m_Version;

		#endregion Scalar member declarations 

		#region Constructor

		        public CodelistRefType() {
            _elementName = @"CodelistRefType";
            Init();
        }
		        public CodelistRefType(string elementName) : base() {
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
            
			m_URN = @"";
			// With every flag false, each getter throws until its setter runs or its IsValid
			// property is turned on.
			m_IsValidURN = false;
    		m_AgencyID = @"";
			m_IsValidAgencyID = false;
    		m_CodelistID = @"";
			m_IsValidCodelistID = false;
    		m_Version = @"";
			m_IsValidVersion = false;

       	}

        public override object Clone() {

			// Built with this object's element name, after which every field is overwritten, so
			// nothing from Init remains in the copy.
			CodelistRefType newCls = new CodelistRefType(_elementName);

    		newCls.m_URN = m_URN;
			newCls.m_IsValidURN = m_IsValidURN;
    		newCls.m_AgencyID = m_AgencyID;
			newCls.m_IsValidAgencyID = m_IsValidAgencyID;
    		newCls.m_CodelistID = m_CodelistID;
			newCls.m_IsValidCodelistID = m_IsValidCodelistID;
    		newCls.m_Version = m_Version;
			newCls.m_IsValidVersion = m_IsValidVersion;

			return newCls;
		}

		#endregion Constructor

		#region Target NS

        protected override string TargetNamespace {
			get {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
        	}
        }

        #endregion Target NS

		#region Output method

		#endregion Output method

		#region Properties

		/// <summary>
		/// Property access method for element 'URN'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt(@"URN", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
			"IsValidURN", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Collapse, 
			@"", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string URN {
            get {
				// Guarded by m_IsValidURN, so reading a URN that was never set throws instead of
				// returning the empty default.
				if (false == m_IsValidURN)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URN is not valid. Set URNValid = true");
				return this.m_URN;
        	}
            set {
				// URN uses the collapse rule named in its metadata. In XML Schema terms, runs of
				// whitespace become single spaces and the ends are trimmed, so "  a   b " becomes
				// "a b". URN gets no restriction check.
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				m_IsValidURN = true;
				m_URN = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidURN {
			get {
				return m_IsValidURN;
			}
			set {
                // A change of flag runs URN = "" through the setter, which empties the value and
                // raises the flag, and the next line then sets the requested flag. Both directions
                // leave URN empty, and assigning the current flag does nothing.
                if (value != m_IsValidURN) {
					URN = @"";
					m_IsValidURN = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'AgencyID'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt(@"AgencyID", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
			"IsValidAgencyID", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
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
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return this.m_AgencyID;
        	}
            set {
				// Restriction 1 is checked on the raw value before whitespace handling. CodelistID
				// uses 2, while URN and Version, whose patterns are empty, make no check.
				base.CheckElementRestriction(1, value);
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
					// restriction 1.
					AgencyID = @"";
					m_IsValidAgencyID = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'CodelistID'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt(@"CodelistID", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
			"IsValidCodelistID", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
			@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", 
			-1, 
			-1, 
			@"", 
			@"", 
			@"", 
			@"", 
			-1)]
		public string CodelistID {
            get {
				if (false == m_IsValidCodelistID)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property CodelistID is not valid. Set CodelistIDValid = true");
				return this.m_CodelistID;
        	}
            set {
				// Same order as AgencyID, with restriction index 2: check, whitespace rule, flag,
				// value.
				base.CheckElementRestriction(2, value);
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				m_IsValidCodelistID = true;
				m_CodelistID = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidCodelistID {
			get {
				return m_IsValidCodelistID;
			}
			set {
                if (value != m_IsValidCodelistID) {
					// Resets CodelistID to empty through its setter, then applies the requested
					// flag.
					CodelistID = @"";
					m_IsValidCodelistID = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'Version'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimOpt(@"Version", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
			"IsValidVersion", 
			global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 
			null, 
			global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, 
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
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return this.m_Version;
        	}
            set {
				// Version is stored with its whitespace kept and with no restriction check.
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
					// Same reset pattern as the other flags: an actual change leaves Version
					// empty.
					Version = @"";
					m_IsValidVersion = value;
                }		
			}
		}
		
        #endregion Properties

		#region Base / Info

		/// <summary>
		/// Namespace - XML element namespace value.
		/// </summary>
		public override string Namespace {
			get {
				// Must stay equal to TargetNamespace, since both give the registry schema
				// namespace.
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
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
