/*
 * Holds at most one of two alternative target references, a key family reference or a metadata
 * structure reference, and records which one is chosen. Both setters call ClearChoice first, which
 * nulls both fields and stores the chosen element name, so setting one alternative drops the
 * other. ChoiceSelectedElement reports that name. Clone copies both fields and the name directly
 * without going through the setters.
 */
namespace SdmxApi.structure
{
    using LiquidTechnologies.Runtime.Net20;

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "StructureMapType_ChoiceA", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
    public class StructureMapType_ChoiceA : XmlCommonBase
    {
        protected KeyFamilyRefType m_TargetKeyFamilyRef;

        protected MetadataStructureRefType m_TargetMetadataStructureRef;

        /// <summary>
        /// Holds "TargetKeyFamilyRef" or "TargetMetadataStructureRef" while that alternative is
        /// set; Init and any null assignment leave it empty.
        /// </summary>
        protected string _validElement;

        public StructureMapType_ChoiceA()
            : base()
        {
            _elementName = "StructureMapType_ChoiceA";
            Init();
        }

        public StructureMapType_ChoiceA(string elementName)
            : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_TargetKeyFamilyRef = null;
            m_TargetMetadataStructureRef = null;
            _validElement = "";
        }

        /// <summary>
        /// Clears both alternatives before the calling setter stores its value, so no more than one
        /// field is ever non-null after a setter runs.
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_TargetKeyFamilyRef = null;
            m_TargetMetadataStructureRef = null;
            _validElement = selectedElement;
        }

        public override object Clone()
        {
            StructureMapType_ChoiceA copy = new StructureMapType_ChoiceA(_elementName);

            copy.m_TargetKeyFamilyRef = null;
            if (m_TargetKeyFamilyRef != null) copy.m_TargetKeyFamilyRef = (KeyFamilyRefType)m_TargetKeyFamilyRef.Clone();

            copy.m_TargetMetadataStructureRef = null;
            if (m_TargetMetadataStructureRef != null) copy.m_TargetMetadataStructureRef = (MetadataStructureRefType)m_TargetMetadataStructureRef.Clone();

            // The fields above are assigned directly because each setter calls ClearChoice and
            // would wipe the other field; copying the name here makes the copy report the same
            // choice.
            copy._validElement = this._validElement;

            return copy;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        [ElementInfoChoiceClsOpt("TargetKeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(KeyFamilyRefType))]
        public KeyFamilyRefType TargetKeyFamilyRef
        {
            get
            {
                return m_TargetKeyFamilyRef;
            }

            // Example: after TargetKeyFamilyRef = k, ChoiceSelectedElement is
            // "TargetKeyFamilyRef"; a later TargetMetadataStructureRef = m nulls k and changes the
            // name. Assigning null to either property clears both alternatives, not only this one.
            set
            {
                ClearChoice((value == null) ? "" : "TargetKeyFamilyRef");
                if (value == null) m_TargetKeyFamilyRef = null;
                else
                {
                    SetElementName(value, "TargetKeyFamilyRef");
                    m_TargetKeyFamilyRef = value;
                }
            }
        }

        [ElementInfoChoiceClsOpt("TargetMetadataStructureRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(MetadataStructureRefType))]
        public MetadataStructureRefType TargetMetadataStructureRef
        {
            get
            {
                return m_TargetMetadataStructureRef;
            }

            set
            {
                ClearChoice((value == null) ? "" : "TargetMetadataStructureRef");
                if (value == null) m_TargetMetadataStructureRef = null;
                else
                {
                    SetElementName(value, "TargetMetadataStructureRef");
                    m_TargetMetadataStructureRef = value;
                }
            }
        }

        /// <summary>
        /// Read-only view of _validElement, which only Init, ClearChoice and Clone assign.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get
            {
                return _validElement;
            }
        }

        public override string Namespace
        {
            get
            {
                return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
