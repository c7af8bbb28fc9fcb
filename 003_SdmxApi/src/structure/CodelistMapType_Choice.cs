/*
 * Represents a choice between two child elements, a codelist reference and a hierarchical codelist
 * reference, and holds at most one of them at a time. Each setter first calls ClearChoice, which
 * nulls both fields and records the chosen element name, and only then stores the new value. As a
 * result ChoiceSelectedElement names the field that is set, or is empty when neither is. Clone
 * copies whichever reference is present along with the recorded name.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
    [XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Choice,
                 LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement,
                 "CodelistMapType_Choice",
                 "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                 false, false)]
    public class CodelistMapType_Choice : XmlCommonBase
    {
        #region constructors

        public CodelistMapType_Choice()
        {
            _elementName = @"CodelistMapType_Choice";
            Init();
        }

        public CodelistMapType_Choice(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        #endregion

        #region initialiser
        /// <summary>
        /// Starts with neither reference set and no alternative selected.
        /// </summary>
        protected override void Init()
        {
            SdmxApi.Registration.iRegistrationIndicator = 0;
            m_CodelistRef = null;
            m_HierarchicalCodelistRef = null;
            _validElement = "";
        }
        /// <summary>
        /// Wiping both fields here is what keeps the two alternatives exclusive; the calling setter
        /// stores its value only afterwards.
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_CodelistRef = null;
            m_HierarchicalCodelistRef = null;
            _validElement = selectedElement;
        }
        #endregion

        #region cloner
        public override object Clone()
        {
            // The copy starts from Init and then gets a deep copy of any present reference and the
            // same selected name.
            CodelistMapType_Choice clone = new CodelistMapType_Choice(_elementName);
            clone.m_CodelistRef = null;
            if (this.m_CodelistRef != null) clone.m_CodelistRef = (CodelistRefType)this.m_CodelistRef.Clone();
            clone.m_HierarchicalCodelistRef = null;
            if (this.m_HierarchicalCodelistRef != null) clone.m_HierarchicalCodelistRef = (HierarchicalCodelistRefType)this.m_HierarchicalCodelistRef.Clone();
            clone._validElement = _validElement;
            return clone;
        }
        #endregion

        #region targetNamespace
        protected override string TargetNamespace
        {
            get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
        }
        #endregion

        #region properties

        #region element CodelistRef
        [ElementInfoChoiceClsOptAttribute(@"CodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                        XmlObjectBase.XmlElementType.Element,
                        typeof(CodelistRefType))]
        public CodelistRefType CodelistRef
        {
            get { return this.m_CodelistRef; }
            set
            {
                // Assigning null to either property also clears the other one and leaves the
                // selector empty. Example: with CodelistRef set, HierarchicalCodelistRef = null
                // leaves both null and ChoiceSelectedElement "".
                ClearChoice(value == null ? "" : "CodelistRef");
                if (value == null) this.m_CodelistRef = value;
                else
                {
                    // The stored value is renamed to CodelistRef, so it carries that element name.
                    SetElementName(value, @"CodelistRef");
                    this.m_CodelistRef = value;
                }
            }
        }
        #endregion
        #region element HierarchicalCodelistRef
        [ElementInfoChoiceClsOptAttribute(@"HierarchicalCodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
                        XmlObjectBase.XmlElementType.Element,
                        typeof(HierarchicalCodelistRefType))]
        public HierarchicalCodelistRefType HierarchicalCodelistRef
        {
            get { return this.m_HierarchicalCodelistRef; }
            set
            {
                // Setting this alternative discards any CodelistRef that was held before.
                ClearChoice(value == null ? "" : "HierarchicalCodelistRef");
                if (value == null) this.m_HierarchicalCodelistRef = value;
                else
                {
                    SetElementName(value, @"HierarchicalCodelistRef");
                    this.m_HierarchicalCodelistRef = value;
                }
            }
        }
        #endregion
        #region choice Selector
        /// <summary>
        /// Has no setter; it changes only when Init or one of the two setters runs.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get { return _validElement; }
        }
        #endregion
        #endregion


        #region namespace
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        #endregion
        #region GetBase
        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region member fields
        protected CodelistRefType m_CodelistRef;

        protected HierarchicalCodelistRefType m_HierarchicalCodelistRef;
        /// <summary>
        /// Holds the name of the selected alternative, or an empty string when none is selected.
        /// </summary>
        protected string _validElement;
        #endregion
    }
}
