/*
 * Holds a cross-sectional data message as an object with two children, a header and a data set,
 * built on the XML base class it derives from. Both constructors store the element name and then
 * call Init. Init creates an empty header named Header and leaves the data set null. The property
 * setters give each child its schema element name before storing it. Clone copies both children
 * into a new instance.
 */
using System;
using SdmxApi.cross;
namespace SdmxApi.message {
	/// <summary>
	/// CrossSectionalDataType - Do not alter this file.
	///
	/// </summary>
	        [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, @"CrossSectionalDataType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, true)]
	public class CrossSectionalDataType : XmlCommonBase, IMessageType {

		#region Scalar member declarations 


		#endregion Scalar member declarations 

		#region Complexe member declarations 

		/// <summary>
		/// Init fills this with a fresh header, so Header can be read on a new message before
		/// anything is assigned.
		/// </summary>
		protected global::SdmxApi.message.HeaderType m_Header;

		/// <summary>
		/// Held through the interface, so any data set implementation fits. It stays null until
		/// DataSet is set, so reading DataSet on a new message returns null.
		/// </summary>
		protected IDataSetType m_DataSet;

		#endregion Complexe member declarations 

		#region Complex member definition - Implementation of child interface 




  		
		
		#endregion Complex member definition - Implementation of child interface

		#region Constructor

		        public CrossSectionalDataType() {
            _elementName = @"CrossSectionalDataType";
            Init();
        }
		        /// <summary>
		        /// Used when this message is written under another element name. Init does not
		        /// touch _elementName, so the name stored here survives initialisation.
		        /// </summary>
		        public CrossSectionalDataType(string elementName) : base() {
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
            
			m_Header = new global::SdmxApi.message.HeaderType(@"Header");

			m_DataSet = null;

       	}

        public override object Clone() {

			CrossSectionalDataType newCls = new CrossSectionalDataType(_elementName);

			// Each child is copied with its own Clone, so the copy and the original share no
			// header or data set object. A null child stays null in the copy.
			newCls.m_Header = null;
			if (null != m_Header) {
				newCls.m_Header = (global::SdmxApi.message.HeaderType)((global::LiquidTechnologies.Runtime.Net20.XmlObjectBase)m_Header).Clone();
			}

			newCls.m_DataSet = null;
			if (null != m_DataSet) {
				// The data set is copied through ICloneable, so a data set object that does not
				// implement that interface makes this cast throw InvalidCastException.
				newCls.m_DataSet = (IDataSetType)((ICloneable) m_DataSet).Clone();
			}

			return newCls;
		}

		#endregion Constructor

		#region Target NS

        /// <summary>
        /// Returns the same namespace as Namespace below, so the two must be changed together.
        /// </summary>
        protected override string TargetNamespace {
			get {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
        	}
        }

        #endregion Target NS

		#region Output method

		#endregion Output method

		#region Properties

		
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMnd(@"Header", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(global::SdmxApi.message.HeaderType), true)]
		public global::SdmxApi.message.HeaderType Header {
            get {
            	return m_Header;
        	}
            set {
				base.Throw_IfPropertyIsNull(value, @"Header");
				if (null != value) {
					// Renames the incoming child to Header, so a header built under another
					// element name is written as Header inside this message.
					base.SetElementName(value, @"Header");
		        }
				m_Header = value;
			}
        }
		
		/// <summary>
		/// The property type is an interface and cannot be created directly, so the attribute names
		/// a factory type and method instead of a concrete type.
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqAbsClsMndAttribute("DataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/cross", global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, typeof(global::SdmxApi.cross.ClassFactory), "IDataSetTypeCreateObject")]
		public IDataSetType DataSet {
            get {
            	return m_DataSet;
        	}
            set {
				base.Throw_IfPropertyIsNull(value, @"DataSet");
				if (null != value) {
					// The interface value is first turned into its XML base object with GetBase,
					// and the rename is applied to that object.
					SetElementName(value.GetBase(), @"DataSet");
				}
				m_DataSet = value;
			}
        }
        #endregion Properties

		#region Base / Info

		/// <summary>
		/// Namespace - XML element namespace value.
		/// </summary>
		public override string Namespace {
			get {
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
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
