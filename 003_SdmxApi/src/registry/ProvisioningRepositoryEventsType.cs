/*
 * Holds five lists of identifier strings for an SDMX 2.0 registry element, whose XML names and
 * namespace are declared to the LiquidTechnologies runtime through the class and property
 * attributes. Both constructors set the element name and then call Init, which gives every list a
 * new empty collection. The read-only properties hand out those same collection objects, so
 * callers fill the lists by adding to them. Clone builds a new instance under the same element
 * name and appends each item of each list, in declaration order.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
        [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ProvisioningRepositoryEventsType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
        public class ProvisioningRepositoryEventsType : XmlCommonBase
        {
            /// <summary>
            ///                   The class constructor.
            ///                 
            /// </summary>
            public ProvisioningRepositoryEventsType()
            {
                // The parameterless form uses the schema type name as the element name before Init
                // builds the lists.
                _elementName = "ProvisioningRepositoryEventsType";
                Init();
            }

            /// <summary>
            /// Lets the same content appear under another element name; Clone passes its own
            /// _elementName here so the copy keeps that name.
            /// </summary>
            public ProvisioningRepositoryEventsType(String elementName)
            {
                _elementName = elementName;
                Init();
            }

            // Returns the Namespace property for this type
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
                }
            }

            // Called to initialise all the lists of element to empty lists
            protected override void Init()
            {
            	// Init replaces the lists rather than clearing them, so a collection a caller took
            	// from a property before Init ran is no longer the one this object uses.
            	Registration.iRegistrationIndicator = 0;
            	// Only the ProvisionAgreementID list is given a character pattern; the other four
            	// lists are built with the same arguments apart from their element name and an
            	// empty pattern.
            	m_ProvisionAgreementIDs = new XmlSimpleTypeCollection<string>("ProvisionAgreementID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1,-1, "", "", "", "",-1));
            	m_DataProviderIDs = new XmlSimpleTypeCollection<string>("DataProviderID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"", -1,-1, "", "", "", "",-1));
            	m_DataflowIDs = new XmlSimpleTypeCollection<string>("DataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"", -1,-1, "", "", "", "",-1));
            	m_MetadataflowIDs = new XmlSimpleTypeCollection<string>("MetadataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"", -1,-1, "", "", "", "",-1));
            	m_AllEventsIDs = new XmlSimpleTypeCollection<string>("AllEventsID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions(@"", -1,-1, "", "", "", "",-1));
            }

            // Creates a new instance object of this type and sets it with the same values as this instance
            public override Object Clone()
            {
            	// The new instance's constructor has already run Init, so its lists start empty
            	// and the loops only append; strings are immutable, so the copy's items cannot be
            	// altered through the original.
            	ProvisioningRepositoryEventsType o = new ProvisioningRepositoryEventsType(_elementName);
            	foreach (string itemm_ProvisionAgreementIDs in m_ProvisionAgreementIDs)
            	{
            		o.m_ProvisionAgreementIDs.Add(itemm_ProvisionAgreementIDs);
            	}
            	foreach (string itemm_DataProviderIDs in m_DataProviderIDs)
            	{
            		o.m_DataProviderIDs.Add(itemm_DataProviderIDs);
            	}
            	foreach (string itemm_DataflowIDs in m_DataflowIDs)
            	{
            		o.m_DataflowIDs.Add(itemm_DataflowIDs);
            	}
            	foreach (string itemm_MetadataflowIDs in m_MetadataflowIDs)
            	{
            		o.m_MetadataflowIDs.Add(itemm_MetadataflowIDs);
            	}
            	foreach (string itemm_AllEventsIDs in m_AllEventsIDs)
            	{
            		o.m_AllEventsIDs.Add(itemm_AllEventsIDs);
            	}

                //return the cloned object
                return o;
            }

            /// <summary>
            /// Backing list created in Init; the property below returns it directly, so adding or
            /// removing through ProvisionAgreementIDs changes this object.
            /// </summary>
            protected XmlSimpleTypeCollection<string> m_ProvisionAgreementIDs;
            // Gets a list of ProvisionAgreementIDs
            [ElementInfoSeqPrimCol("ProvisionAgreementID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
            public XmlSimpleTypeCollection<string> ProvisionAgreementIDs
            {
            	get
            	{
            		return m_ProvisionAgreementIDs;
            	}
            }
            protected XmlSimpleTypeCollection<string> m_DataProviderIDs;
            // Gets a list of DataProviderIDs
            [ElementInfoSeqPrimCol("DataProviderID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
            public XmlSimpleTypeCollection<string> DataProviderIDs
            {
            	get
            	{
            		return m_DataProviderIDs;
            	}
            }
            protected XmlSimpleTypeCollection<string> m_DataflowIDs;
            // Gets a list of DataflowIDs
            [ElementInfoSeqPrimCol("DataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
            public XmlSimpleTypeCollection<string> DataflowIDs
            {
            	get
            	{
            		return m_DataflowIDs;
            	}
            }
            protected XmlSimpleTypeCollection<string> m_MetadataflowIDs;
            // Gets a list of MetadataflowIDs
            [ElementInfoSeqPrimCol("MetadataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
            public XmlSimpleTypeCollection<string> MetadataflowIDs
            {
            	get
            	{
            		return m_MetadataflowIDs;
            	}
            }
            /// <summary>
            /// Like the other four lists, this one is copied by Clone and replaced by Init, and has
            /// no setter.
            /// </summary>
            protected XmlSimpleTypeCollection<string> m_AllEventsIDs;
            // Gets a list of AllEventsIDs
            [ElementInfoSeqPrimCol("AllEventsID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
            public XmlSimpleTypeCollection<string> AllEventsIDs
            {
            	get
            	{
            		return m_AllEventsIDs;
            	}
            }

            // Gets the namespace for this element
            public override string Namespace
            {
                get
                {
                    // Returns the same registry namespace as TargetNamespace.
                    return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
                }
            }

            public override XmlObjectBase GetBase()
            {
                // The instance itself is returned as its XmlObjectBase.
                return this;
            }
        }
}
