/*
 * Models an XML element in the registry schema namespace that holds four repeatable lists and one
 * required status message child, on top of the LiquidTechnologies runtime base class. Both
 * constructors go through Init, which creates the empty lists and a default status message, so
 * none of these fields is null on a new object. Clone builds a new instance with the same element
 * name and clones every list entry and the status message, so edits to the copy do not reach the
 * original. The lists are exposed only through getters, so callers change what they contain
 * instead of replacing them.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "QueryProvisioningResponseType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class QueryProvisioningResponseType : XmlCommonBase
    {

        #region Attribute/Element Definitions / CTOR/INIT
        /// <summary>
        ///Construct the object and call Init
        /// </summary>
        public QueryProvisioningResponseType()
        {
            // The parameterless constructor uses the type name as the element name. The other
            // constructor lets a parent give the object the name of the slot it fills, and Clone
            // uses it to keep that name.
            _elementName = "QueryProvisioningResponseType";
            //Call Init to perform any construction actions
            Init();
        }
        /// <summary>
        ///Construct the object and call Init
        /// </summary>
        public QueryProvisioningResponseType(string elementName)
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

            // Each list starts empty. All four get the same trailing arguments (0, -1, false) and
            // differ only in item type and element name.
            m_ProvisionAgreements = new XmlObjectCollection<ProvisionAgreementType>("ProvisionAgreement", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
            m_DataflowRefs = new XmlObjectCollection<DataflowRefType>("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
            m_MetadataflowRefs = new XmlObjectCollection<MetadataflowRefType>("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
            m_DataProviderRefs = new XmlObjectCollection<DataProviderRefType>("DataProviderRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 0, -1, false);
            // Create the Mandatory element if object model...
            m_StatusMessage = new StatusMessageType("StatusMessage");

        }
        #endregion
        #region Deep Clone
        /// <summary>
        ///Create a deep copy of this object
        /// </summary>
        public override object Clone()
        {       			
            // Building the copy through the element-name constructor runs Init, so newObj already
            // has four empty lists and its own default status message before anything is copied.
            QueryProvisioningResponseType newObj = new QueryProvisioningResponseType(_elementName);
    			// Items are cloned one at a time rather than sharing the list, so the copy's lists
    			// hold separate objects. An empty source list leaves the copy's list empty.
    			foreach (ProvisionAgreementType oCurItem in m_ProvisionAgreements)
                {
                    newObj.m_ProvisionAgreements.Add((ProvisionAgreementType)oCurItem.Clone());
                }
			foreach (DataflowRefType oCurItem in m_DataflowRefs)
                {
                    newObj.m_DataflowRefs.Add((DataflowRefType)oCurItem.Clone());
                }
			foreach (MetadataflowRefType oCurItem in m_MetadataflowRefs)
                {
                    newObj.m_MetadataflowRefs.Add((MetadataflowRefType)oCurItem.Clone());
                }
			foreach (DataProviderRefType oCurItem in m_DataProviderRefs)
                {
                    newObj.m_DataProviderRefs.Add((DataProviderRefType)oCurItem.Clone());
                }
			// The default status message that Init made is overwritten here, either with a clone
			// of this object's message or with null if this object's field is null.
			if (this.m_StatusMessage != null)
			{
                newObj.m_StatusMessage = (StatusMessageType)this.m_StatusMessage.Clone();
			}
			else
			{
                newObj.m_StatusMessage = null;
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
                 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }
        /// <summary>
        /// Each list has only a getter, so the collection object created in Init stays in place for
        /// the object's lifetime.
        /// </summary>
        [ElementInfoSeqClsColAttribute("ProvisionAgreement", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<ProvisionAgreementType> ProvisionAgreements
        {
            get { return m_ProvisionAgreements; }
        }

        [ElementInfoSeqClsColAttribute("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<DataflowRefType> DataflowRefs
        {
            get { return m_DataflowRefs; }
        }

        [ElementInfoSeqClsColAttribute("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<MetadataflowRefType> MetadataflowRefs
        {
            get { return m_MetadataflowRefs; }
        }

        [ElementInfoSeqClsColAttribute("DataProviderRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<DataProviderRefType> DataProviderRefs
        {
            get { return m_DataProviderRefs; }
        }

        [ElementInfoSeqClsMndAttribute("StatusMessage", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(StatusMessageType), false)]
        public StatusMessageType StatusMessage
        {
            get { return m_StatusMessage;}
            // The null check runs before the field is written, so if Throw_IfPropertyIsNull
            // throws, the previous message is kept. A non-null value first gets the slot name
            // through SetElementName.
            set 
			{
            Throw_IfPropertyIsNull(value, "StatusMessage");	
				if ( value != null ) 
                    SetElementName(value, "StatusMessage");
				m_StatusMessage = value;}
        }

		/// <summary>
        ///Get the target namespace of this class
        /// </summary>
        public override string Namespace
        {
            // Namespace and TargetNamespace return the same registry namespace string, so change
            // them together.
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}
        }



		public override XmlObjectBase GetBase()
		{
			return this;
		}



		protected XmlObjectCollection<ProvisionAgreementType> m_ProvisionAgreements;
		protected XmlObjectCollection<DataflowRefType> m_DataflowRefs;
		protected XmlObjectCollection<MetadataflowRefType> m_MetadataflowRefs;
		protected XmlObjectCollection<DataProviderRefType> m_DataProviderRefs;
		protected StatusMessageType m_StatusMessage;
	}
}
