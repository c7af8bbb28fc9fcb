/*
 * Holds a two-way XML choice between TargetCodelistRef and TargetHierarchicalCodelistRef. Each
 * setter calls ClearChoice first, so assigning one reference drops the other, and _validElement
 * records the element name that ChoiceSelectedElement reports. Assigning null leaves neither
 * branch set. Clone deep-copies whichever reference is set along with the selection.
 */
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.structure
{
#pragma warning disable 1591

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "CodelistMapType_ChoiceA", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
    public class CodelistMapType_ChoiceA : XmlCommonBase
    {
        #region Private Fields ***********************************************

        /// <summary>
        /// Non-null only while TargetCodelistRef is the selected branch; the other field follows
        /// the same rule for its own branch.
        /// </summary>
        protected CodelistRefType m_TargetCodelistRef; 

        protected HierarchicalCodelistRefType m_TargetHierarchicalCodelistRef; 

        // This is the 'selected' element.
        protected string _validElement;

        #endregion Private Fields ********************************************

        #region Constructor **************************************************

        public CodelistMapType_ChoiceA()
        {
           _elementName = "CodelistMapType_ChoiceA";
           Init();
        }

        public CodelistMapType_ChoiceA(string elementName)
        {
           _elementName = elementName;
           Init();
        }

        protected override void Init()
        {
          Registration.iRegistrationIndicator = 0;
            m_TargetCodelistRef = null; 
            m_TargetHierarchicalCodelistRef = null; 
            // Starts with nothing selected, so ChoiceSelectedElement returns an empty string.
            _validElement = "";
        }

        #endregion Constructor ***********************************************

        /// <summary>
        /// Nulls both references before recording the new name. For example, with TargetCodelistRef
        /// set, assigning TargetHierarchicalCodelistRef leaves TargetCodelistRef null and the
        /// selection "TargetHierarchicalCodelistRef".
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_TargetCodelistRef = null; 
            m_TargetHierarchicalCodelistRef = null; 
            _validElement = selectedElement;
        }

        public override object Clone()
        {
            // Construction runs Init first; the fields are then overwritten with clones, so the
            // copy shares no reference object with this instance.
            CodelistMapType_ChoiceA newObj = new CodelistMapType_ChoiceA(_elementName);
            newObj.m_TargetCodelistRef = null;
            if (m_TargetCodelistRef != null) newObj.m_TargetCodelistRef = (CodelistRefType)m_TargetCodelistRef.Clone();
            newObj.m_TargetHierarchicalCodelistRef = null;
            if (m_TargetHierarchicalCodelistRef != null) newObj.m_TargetHierarchicalCodelistRef = (HierarchicalCodelistRefType)m_TargetHierarchicalCodelistRef.Clone();
            // Copying the name keeps the copy's ChoiceSelectedElement the same.
            newObj._validElement = _validElement;
            return newObj;
        }

        #region Public Properties *******************************************

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        //--- Choice Property ---
        [ElementInfoChoiceClsOpt("TargetCodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(CodelistRefType))]
        public CodelistRefType TargetCodelistRef 
        { 
            get 
            { 
                return m_TargetCodelistRef; 
            }
            set 
            { 
               // Null empties the whole choice, not only this branch.
               ClearChoice(value == null ? "" : "TargetCodelistRef");
               if (value == null)
                  m_TargetCodelistRef = default(CodelistRefType);
               else
               {
                  // Renames the reference so it is written as a TargetCodelistRef element.
                  SetElementName(value, "TargetCodelistRef");
                  m_TargetCodelistRef = value; 
               }
            }  
        }

        //--- Choice Property ---
        [ElementInfoChoiceClsOpt("TargetHierarchicalCodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(HierarchicalCodelistRefType))]
        public HierarchicalCodelistRefType TargetHierarchicalCodelistRef 
        { 
            get 
            { 
                return m_TargetHierarchicalCodelistRef; 
            }
            set 
            { 
               // Same pattern as TargetCodelistRef: a value replaces the other branch, and null
               // clears both.
               ClearChoice(value == null ? "" : "TargetHierarchicalCodelistRef");
               if (value == null)
                  m_TargetHierarchicalCodelistRef = default(HierarchicalCodelistRefType);
               else
               {
                  SetElementName(value, "TargetHierarchicalCodelistRef");
                  m_TargetHierarchicalCodelistRef = value; 
               }
            }  
        }

        /// <summary>
        /// Returns "TargetCodelistRef", "TargetHierarchicalCodelistRef" or an empty string when
        /// neither is set.
        /// </summary>
        public string ChoiceSelectedElement
        {
           get { return _validElement;}
        }

        public override string Namespace
        {
           get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; }
        }
        #endregion Public Properties *************************************

        #region XmlCommonBase ***********************************************

        public override XmlObjectBase GetBase()
        {
           return this;
        }

        #endregion XmlObjectBase *********************************************
    }

#pragma warning restore 1591

}
