/*
 * Holds one choice among five contact strings: telephone, fax, X400, URI and email. Each member
 * has a value and a flag, and _validElement records the member chosen last. Every setter applies
 * its whitespace rule and then calls ClearChoice, which empties all five members, drops their
 * flags and records the setter's own name. The setter then raises its own flag and stores the
 * value, so at most one member is readable at a time. Getters throw while their flag is off, and
 * Clone copies every value, flag and the selected name.
 */
using System;

namespace SdmxApi.structure {
    	/// <summary>
	/// ContactType_Choice - Do not alter this file.
	///
	/// </summary>
	        [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Choice, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement, @"ContactType_Choice", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
	public class ContactType_Choice : XmlCommonBase {

		#region Scalar member declarations 

		/// <summary>
		/// At most one of the five m_IsValid flags is true at a time, because every path that
		/// raises one goes through ClearChoice first. No member has a pattern or restriction check,
		/// so any string is accepted.
		/// </summary>
		protected bool m_IsValidTelephone;

		protected string m_Telephone;

		protected bool m_IsValidFax;

		protected string m_Fax;

		protected bool m_IsValidX400;

		protected string m_X400;

		protected bool m_IsValidURI;

		protected string m_URI;

		protected bool m_IsValidEmail;

		protected string m_Email;

		/// <summary>
		/// Name of the member chosen last, as passed to ClearChoice. It is empty until a member is
		/// set and is exposed read-only through ChoiceSelectedElement.
		/// </summary>
		protected string _validElement;

		#endregion Scalar member declarations 

		#region Constructor

		        public ContactType_Choice() {
            _elementName = @"ContactType_Choice";
            Init();
        }
		        public ContactType_Choice(string elementName) : base() {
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
            
			m_Telephone = @"";
			m_IsValidTelephone = false;
    		m_Fax = @"";
			m_IsValidFax = false;
    		m_X400 = @"";
			m_IsValidX400 = false;
    		m_URI = @"";
			m_IsValidURI = false;
    		m_Email = @"";
			m_IsValidEmail = false;

			// An empty selected name means no member has been chosen since construction.
			_validElement = @"";
       	}

		/// <summary>
		/// Clear all properties (except for the selected one)
		/// </summary>
		/// <param name="selectedElement"></param>
		protected void ClearChoice(string selectedElement) {
            
			// Resets all five members, including the one being selected, and the caller sets its
			// own flag and value afterwards. For example, with Fax set, setting Email runs this,
			// so Fax reads as unset and ChoiceSelectedElement becomes Email.
			m_Telephone = @"";
			m_IsValidTelephone = false;
    		m_Fax = @"";
			m_IsValidFax = false;
    		m_X400 = @"";
			m_IsValidX400 = false;
    		m_URI = @"";
			m_IsValidURI = false;
    		m_Email = @"";
			m_IsValidEmail = false;

			// After Init, only this line and Clone write _validElement, so ChoiceSelectedElement
			// names the last member passed in.
			_validElement = selectedElement;
		}

        public override object Clone() {

			ContactType_Choice newCls = new ContactType_Choice(_elementName);

    		newCls.m_Telephone = m_Telephone;
			newCls.m_IsValidTelephone = m_IsValidTelephone;
    		newCls.m_Fax = m_Fax;
			newCls.m_IsValidFax = m_IsValidFax;
    		newCls.m_X400 = m_X400;
			newCls.m_IsValidX400 = m_IsValidX400;
    		newCls.m_URI = m_URI;
			newCls.m_IsValidURI = m_IsValidURI;
    		newCls.m_Email = m_Email;
			newCls.m_IsValidEmail = m_IsValidEmail;

			// Copies the selected name as well, so the copy reports the same choice as the
			// original.
			newCls._validElement = this._validElement;

			return newCls;
		}

		#endregion Constructor

		#region Target NS

        protected override string TargetNamespace {
			get {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
        	}
        }

        #endregion Target NS

		#region Output method
		#endregion Output method

		#region Properties

		/// <summary>
		/// Property access method for element 'Telephone'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt(@"Telephone", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
			"IsValidTelephone", 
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
		public string Telephone {
            get {
				if (false == m_IsValidTelephone)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Telephone is not valid. Set TelephoneValid = true");
				return this.m_Telephone;
        	}
            set {
				// Whitespace handling runs before ClearChoice, so the new value is ready before
				// the other members are wiped.
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				// Must come before the next two lines. ClearChoice drops every flag, including
				// Telephone's, so calling it after them would discard the new value.
				ClearChoice(@"Telephone");
				m_IsValidTelephone = true;
				m_Telephone = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidTelephone {
			get {
				return m_IsValidTelephone;
			}
			set {
                // A change of flag routes through the Telephone setter, which clears the other
                // members and marks Telephone selected. On a switch to false the flag then drops,
                // leaving no member readable while ChoiceSelectedElement still reads Telephone.
                if (value != m_IsValidTelephone) {
					Telephone = @"";
					m_IsValidTelephone = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'Fax'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt(@"Fax", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
			"IsValidFax", 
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
		public string Fax {
            get {
				if (false == m_IsValidFax)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Fax is not valid. Set FaxValid = true");
				return this.m_Fax;
        	}
            set {
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				// Same order as Telephone: clearing the choice before raising the Fax flag keeps
				// Fax as the only readable member.
				ClearChoice(@"Fax");
				m_IsValidFax = true;
				m_Fax = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidFax {
			get {
				return m_IsValidFax;
			}
			set {
                // Changing this flag also clears any other chosen member, because the reset goes
                // through the Fax setter.
                if (value != m_IsValidFax) {
					Fax = @"";
					m_IsValidFax = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'X400'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt(@"X400", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
			"IsValidX400", 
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
		public string X400 {
            get {
				if (false == m_IsValidX400)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property X400 is not valid. Set X400Valid = true");
				return this.m_X400;
        	}
            set {
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				// Selecting X400 wipes whichever member was set before, so a previous Telephone or
				// Email value is lost.
				ClearChoice(@"X400");
				m_IsValidX400 = true;
				m_X400 = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidX400 {
			get {
				return m_IsValidX400;
			}
			set {
                if (value != m_IsValidX400) {
					X400 = @"";
					m_IsValidX400 = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'URI'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt(@"URI", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
			"IsValidURI", 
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
		public string URI {
            get {
				if (false == m_IsValidURI)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property URI is not valid. Set URIValid = true");
				return this.m_URI;
        	}
            set {
				// URI uses the collapse rule, unlike the other four members, which keep
				// whitespace. For example, " x  y " is stored as "x y".
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Collapse(value);
				ClearChoice(@"URI");
				m_IsValidURI = true;
				m_URI = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidURI {
			get {
				return m_IsValidURI;
			}
			set {
                // Like the other flags, any change empties URI and makes it the selected member
                // before the flag is applied.
                if (value != m_IsValidURI) {
					URI = @"";
					m_IsValidURI = value;
                }		
			}
		}
				/// <summary>
		/// Property access method for element 'Email'
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt(@"Email", 
			"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
			"IsValidEmail", 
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
		public string Email {
            get {
				if (false == m_IsValidEmail)
					throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property Email is not valid. Set EmailValid = true");
				return this.m_Email;
        	}
            set {
				value=global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
				// As with every member, this clears the other four members before the Email flag
				// is raised.
				ClearChoice(@"Email");
				m_IsValidEmail = true;
				m_Email = value;
			}
        }
		
		/// <summary>
		/// Property is valid, definition of size/numeric restriction
		/// </summary>
		public bool IsValidEmail {
			get {
				return m_IsValidEmail;
			}
			set {
                if (value != m_IsValidEmail) {
					Email = @"";
					m_IsValidEmail = value;
                }		
			}
		}
		
		public string ChoiceSelectedElement {
			// Changes only when a member setter or an IsValid flag change runs ClearChoice, or
			// when Clone copies it.
			get {
				return _validElement;
			}
		}
		
        #endregion Properties

		#region Base / Info

		/// <summary>
		/// Namespace - XML element namespace value.
		/// </summary>
		public override string Namespace {
			get {
				// Must equal TargetNamespace, since both give the structure schema namespace.
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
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
