/*
 * Keeps the two sides of the group choice consistent: a collection of DimensionRef strings, and a
 * single AttachmentConstraintRef string guarded by an IsValid flag. Every switch goes through
 * ClearChoice, which empties the side that was not chosen and records the chosen name in
 * _validElement. Changes to the collection reach this class through its OnCollectionChange event,
 * which DimensionRefs_OnChange handles. The single string is switched through its setter. Both
 * sides are given the same pattern string for their values.
 */
using System;

namespace SdmxApi.structure
{
    /// <summary>
    /// Inline choice inside a structure group: either one or more DimensionRef values or a single
    /// AttachmentConstraintRef, never both.
    /// </summary>
    [global::LiquidTechnologies.Runtime.Net20.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.Choice, global::LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.PseudoElement, // Pseudo Element
      "GroupType_Choice",
      "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",
      //--- Ref Affects them
        false,
        //--- Affected by Ref
        false)]
    public class GroupType_Choice : global::SdmxApi.XmlCommonBase
    {
        protected global::SdmxApi.XmlSimpleTypeCollection<string> m_DimensionRefs;
        protected bool m_IsValidAttachmentConstraintRef;
        protected string m_AttachmentConstraintRef;
        protected string _validElement;

        //--- Constructors ---//

        public GroupType_Choice()
        {
            _elementName = "GroupType_Choice";
            Init();
        }

        public GroupType_Choice(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        //--- Internal Methods ---//

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // The collection carries its own element name, namespace, string conversion, bounds of
            // 1 and -1, whitespace rule and pattern restriction, so those settings live with the
            // items rather than in this class.
            m_DimensionRefs = new global::SdmxApi.XmlSimpleTypeCollection<string>("DimensionRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 1, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions("([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1));
            // This subscription is what ties the collection to the choice. Without it, adding a
            // DimensionRef would leave an earlier AttachmentConstraintRef valid and
            // ChoiceSelectedElement unchanged.
            m_DimensionRefs.OnCollectionChange += DimensionRefs_OnChange;
            m_AttachmentConstraintRef = "";
            m_IsValidAttachmentConstraintRef = false;
            _validElement = "";
        }

        protected void ClearChoice(string selectedElement)
        {
            // The collection is emptied unless it is the side being chosen.
            // ClearChoice("DimensionRefs") keeps its items, while any other name, including an
            // empty one, clears them.
            if (m_DimensionRefs != null)
            {
                if ("DimensionRefs" != selectedElement)
                    m_DimensionRefs.Clear();
            }
            m_AttachmentConstraintRef = "";
            m_IsValidAttachmentConstraintRef = false;
            _validElement = selectedElement;
        }

        public override System.Object Clone()
        {
            GroupType_Choice newObject = new GroupType_Choice(_elementName);
            // Adding items raises the copy's change event, which selects "DimensionRefs" on the
            // copy and resets its constraint field. The three assignments after the loop then
            // overwrite those fields with this object's values, so they must come after the loop.
            foreach (string Items in m_DimensionRefs)
                newObject.m_DimensionRefs.Add(Items);
            newObject.m_AttachmentConstraintRef = m_AttachmentConstraintRef;
            newObject.m_IsValidAttachmentConstraintRef = m_IsValidAttachmentConstraintRef;
            newObject._validElement = _validElement;
            return newObject;
        }

        //--- Member Properties ---//
        protected override System.String TargetNamespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimCol("DimensionRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]
        public global::SdmxApi.XmlSimpleTypeCollection<string> DimensionRefs
        {
            get { return m_DimensionRefs; }
        }
        private void DimensionRefs_OnChange(object o, EventArgs args)
        {
            // Only the first change after another selection acts; once _validElement is
            // "DimensionRefs", further adds or removes skip ClearChoice. For example, with
            // AttachmentConstraintRef set to "A", adding one DimensionRef clears "A", makes
            // IsValidAttachmentConstraintRef false and selects "DimensionRefs".
            if (_validElement != "DimensionRefs")
            {
                ClearChoice(m_DimensionRefs.Count == 0 ? "" : "DimensionRefs");
            }
        }

        [global::LiquidTechnologies.Runtime.Net20.ElementInfoChoicePrimOpt("AttachmentConstraintRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidAttachmentConstraintRef", // Validity
       global::LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, // Conversion Type
       null, // casttotype
       global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, //Whitespace Rule
       "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", // Pattern
       -1, // Minlength
       -1, // MaxLength
       "", // Format
       "", // TotalDigits
       "", // FractionalDigits
       "", //MinInclusive
       -1 // MinExclusive
   )]
        public string AttachmentConstraintRef
        {
            get
            {
                // Throws while DimensionRefs is the chosen side or nothing is chosen, so test
                // IsValidAttachmentConstraintRef first.
                if (!m_IsValidAttachmentConstraintRef)
                    throw new global::LiquidTechnologies.Runtime.Net20.LtInvalidStateException("The Property AttachmentConstraintRef is not valid. Set AttachmentConstraintRefValid = true");
                return m_AttachmentConstraintRef;
            }
            set
            {
                // The check runs before the choice is touched, so if it throws, the current
                // selection and any DimensionRefs stay as they were.
                CheckElementRestriction(1, value);
                //--- Validate the Primitive Type
                value = global::LiquidTechnologies.Runtime.Net20.WhitespaceUtils.Preserve(value);
                // Choosing this side clears every DimensionRef. The handler does not re-run,
                // because clearing happens inside ClearChoice while _validElement still names the
                // old selection, and the selection is then overwritten.
                ClearChoice("AttachmentConstraintRef");
                m_IsValidAttachmentConstraintRef = true;
                m_AttachmentConstraintRef = value;
            }
        }
        public bool IsValidAttachmentConstraintRef
        {
            get { return m_IsValidAttachmentConstraintRef; }
            set
            {
                // Turning the flag on routes an empty string through the setter, which empties
                // DimensionRefs and selects AttachmentConstraintRef with an empty value.
                if (value != m_IsValidAttachmentConstraintRef)
                {
                    AttachmentConstraintRef = "";
                    m_IsValidAttachmentConstraintRef = value;
                }
            }
        }

        public string ChoiceSelectedElement
        {
            get { return _validElement; }
        }

        public override string Namespace
        {
            get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
        }
        public override global::LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
