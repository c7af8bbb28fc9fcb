using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.message
{
    /// <summary>
    /// Message in the message namespace wrapping one required header and one required query; the
    /// last flag here differs from the other types shown and is passed straight to the runtime.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "QueryMessage", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, true)]
    public class QueryMessage : XmlCommonBase, IMessageType
    {
        #region Attribute/Element Definitions / CTOR/INIT
        /// <summary>
        ///Construct the object and call Init
        /// </summary>
        public QueryMessage()
        {
            _elementName = "QueryMessage";
            //Call Init to perform any construction actions
            Init();
        }
        /// <summary>
        ///Construct the object and call Init
        /// </summary>
        public QueryMessage(string elementName)
        {
            _elementName = elementName;
            //Call Init to perform any construction actions
            Init();
        }
        /// <summary>
        ///Perform construction actions
        /// </summary>
        override protected void Init()
        {
            //This property must be true for LUX to work
            Registration.iRegistrationIndicator = 0;

            // Create the Mandatory element if object model...
            m_Header = new HeaderType("Header");
            // Create the Mandatory element if object model...
            m_Query = new SdmxApi.query.QueryType("Query");

        }
        #endregion
        #region Deep Clone
        /// <summary>
        ///Create a deep copy of this object
        /// </summary>
        public override object Clone()
        {       			
            // The constructor's Init has already built a default header and query; they are
            // replaced below by clones of this object's children.
            QueryMessage newObj = new QueryMessage(_elementName);
			// Header and query are cloned separately, so the copy shares no child objects with the
			// source.
			if (this.m_Header != null)
			{
                newObj.m_Header = (HeaderType)this.m_Header.Clone();
			}
			else
			{
                newObj.m_Header = null;
			}
			if (this.m_Query != null)
			{
                newObj.m_Query = (SdmxApi.query.QueryType)this.m_Query.Clone();
			}
			else
			{
                newObj.m_Query = null;
			}
			return newObj;
		}
        #endregion

        /// <summary>
        ///Return the Target Namespace for this Class
        /// </summary>
        protected override string TargetNamespace
        {
           get 
            {
                 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
            }
        }
        /// <summary>
        /// This mapping passes true in the last position while the query mapping passes false; the
        /// meaning of that flag belongs to the runtime.
        /// </summary>
        [ElementInfoSeqClsMndAttribute("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(HeaderType), true)]
        public HeaderType Header
        {
            get { return m_Header;}
            set 
			{
            // A message without a header is rejected at assignment time, not at serialisation.
            Throw_IfPropertyIsNull(value, "Header");	
				if ( value != null ) 
                    SetElementName(value, "Header");
				// The object is stored by reference and renamed to Header, so reusing one header
				// in two messages renames and shares it.
				m_Header = value;}
        }

        [ElementInfoSeqClsMndAttribute("Query", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.query.QueryType), false)]
        public SdmxApi.query.QueryType Query
        {
            get { return m_Query;}
            set 
			{
            // Same rule as the header: null throws, and the value is renamed to Query before it is
            // stored.
            Throw_IfPropertyIsNull(value, "Query");	
				if ( value != null ) 
                    SetElementName(value, "Query");
				m_Query = value;}
        }

		/// <summary>
        ///Get the target namespace of this class
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";}
        }



		public override XmlObjectBase GetBase()
		{
			return this;
		}



		protected HeaderType m_Header;
		protected SdmxApi.query.QueryType m_Query;
	}
}
