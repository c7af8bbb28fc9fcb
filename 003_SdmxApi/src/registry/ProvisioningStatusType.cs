/*
 * Describes a registry provisioning status as a sequence of two mandatory children: an inline
 * choice group followed by a status message. Init creates both children, so a new instance already
 * has each part, and both setters refuse null to keep them present. Clone deep-copies both
 * children through their own Clone methods.
 */
using System;

namespace SdmxApi.registry
{
    [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Type: Sequence
      "ProvisioningStatusType",
      "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry",
      //--- Ref Affects them
        false,
        //--- Affected by Ref
        false)]
    public class ProvisioningStatusType : global::SdmxApi.XmlCommonBase
    {
        protected SdmxApi.registry.ProvisioningStatusType_Choice m_ProvisioningStatusType_Choice;
        protected SdmxApi.registry.StatusMessageType m_StatusMessage;

        //--- Constructors ---//

        public ProvisioningStatusType()
        {
            _elementName = "ProvisioningStatusType";
            Init();
        }

        public ProvisioningStatusType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        //--- Internal Methods ---//

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // The choice child is an inline group and carries no namespace of its own; its
            // contents decide which alternative is written.
            m_ProvisioningStatusType_Choice = new SdmxApi.registry.ProvisioningStatusType_Choice("ProvisioningStatusType_Choice");
            // The status message is created under the element name "StatusMessage", the same name
            // its setter assigns. So a default instance and an assigned one are written under the
            // same element name.
            m_StatusMessage = new SdmxApi.registry.StatusMessageType("StatusMessage");
        }

        public override System.Object Clone()
        {
            // The copy keeps this object's element name; its Init builds fresh children, which are
            // then replaced by clones below.
            ProvisioningStatusType newObject = new ProvisioningStatusType(_elementName);
            newObject.m_ProvisioningStatusType_Choice = null;
            // Each child is cloned rather than shared, so the copy and the original can be changed
            // independently.
            if (m_ProvisioningStatusType_Choice != null)
                newObject.m_ProvisioningStatusType_Choice = (SdmxApi.registry.ProvisioningStatusType_Choice)m_ProvisioningStatusType_Choice.Clone();
            newObject.m_StatusMessage = null;
            if (m_StatusMessage != null)
                newObject.m_StatusMessage = (SdmxApi.registry.StatusMessageType)m_StatusMessage.Clone();
            return newObject;
        }

        //--- Member Properties ---//
        protected override System.String TargetNamespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMnd("ProvisioningStatusType_Choice", "", //Namespace
           global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement, // Pseudo Element
       typeof(SdmxApi.registry.ProvisioningStatusType_Choice), false)]
        public SdmxApi.registry.ProvisioningStatusType_Choice ProvisioningStatusType_Choice
        {
            get { return m_ProvisioningStatusType_Choice; }
            set
            {
                // Null is refused because the child is mandatory. The attribute marks it as a
                // pseudo-element with an empty namespace, and this setter stores it as given
                // without renaming it.
                Throw_IfPropertyIsNull(value, "ProvisioningStatusType_Choice");
                m_ProvisioningStatusType_Choice = value;
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoSeqClsMnd("StatusMessage", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", //Namespace
           global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, // Normal Type
       typeof(SdmxApi.registry.StatusMessageType), false)]
        public SdmxApi.registry.StatusMessageType StatusMessage
        {
            get { return m_StatusMessage; }
            set
            {
                // Null is refused because the element is mandatory, so the following null test
                // only guards the rename.
                Throw_IfPropertyIsNull(value, "StatusMessage");
                if (value != null)
                    SetElementName(value, "StatusMessage");
                m_StatusMessage = value;
            }
        }
        public override string Namespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }
        }
        public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
