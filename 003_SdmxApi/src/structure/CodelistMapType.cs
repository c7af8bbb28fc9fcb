/*
 * Models the CodelistMapType sequence in the SDMX 2.0 structure namespace. It holds an id
 * attribute, Name and Description text lists, two nested choice objects, a list of CodeMap entries
 * and optional Annotations. Init gives every list an empty collection and each choice an empty
 * instance, so callers fill the getter-only list properties in place. Callers also edit the
 * existing choice objects rather than having to create them. The choice properties do not take
 * null, while Annotations accepts null as absent. Clone rebuilds the object through the
 * constructor, then deep-copies each list item and child object into the fresh collections.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;
using SdmxApi.common;

namespace SdmxApi.structure
{
#pragma warning disable 1591

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CodelistMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
    public class CodelistMapType : XmlCommonBase
    {
        #region Private Fields ***********************************************

        /// <summary>
        /// Value of the id attribute; it starts empty and passes the pattern check on Id whenever
        /// it is assigned.
        /// </summary>
        protected string m_Id;

        #region --- Element Name ---

        /// <summary>
        /// The collections are created once in Init and exposed only through getters, so this class
        /// never replaces them after construction.
        /// </summary>
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

        #endregion --- Element Name ---

        #region --- Element Description ---

        protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

        #endregion --- Element Description ---

        /// <summary>
        /// Both choice fields are marked as mandatory pseudo-elements in their property attributes,
        /// and this class's own code keeps them non-null.
        /// </summary>
        protected CodelistMapType_Choice m_CodelistMapType_Choice; 

        protected CodelistMapType_ChoiceA m_CodelistMapType_ChoiceA; 

        #region --- Element CodeMap ---

        protected XmlObjectCollection<CodeMapType> m_CodeMaps;

        #endregion --- Element CodeMap ---

        /// <summary>
        /// Optional; null means there is no Annotations element.
        /// </summary>
        protected SdmxApi.common.AnnotationsType m_Annotations; 
        #endregion Private Fields ********************************************

        #region Constructor **************************************************

        public CodelistMapType()
        {
           _elementName = "CodelistMapType";
           Init();
        }

        public CodelistMapType(string elementName)
        {
           _elementName = elementName;
           Init();
        }

        protected override void Init()
        {
          Registration.iRegistrationIndicator = 0;
            m_Id = "";
            // The numeric arguments of the three collections differ only in the first value: 1 for
            // Name and CodeMap, 0 for Description, with -1 as the second value in every case.
            m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", (int)1, (int)-1, false);
            m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", (int)0, (int)-1, false);
            // Each choice starts as an empty instance with nothing selected, named after its own
            // type.
            m_CodelistMapType_Choice = new CodelistMapType_Choice("CodelistMapType_Choice");
            m_CodelistMapType_ChoiceA = new CodelistMapType_ChoiceA("CodelistMapType_ChoiceA");
            m_CodeMaps = new XmlObjectCollection<CodeMapType>("CodeMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", (int)1, (int)-1, false);
            m_Annotations = null; 
        }

        #endregion Constructor ***********************************************

        public override object Clone()
        {
            // Constructing the copy runs Init, which supplies the empty collections the loops
            // below fill.
            CodelistMapType newObj = new CodelistMapType(_elementName);
            newObj.m_Id = m_Id;
            // Every item is cloned, so the copy's lists share no elements with this instance.
            foreach (SdmxApi.common.TextType oldObj in m_Names){
               newObj.m_Names.Add((SdmxApi.common.TextType)oldObj.Clone());}
            foreach (SdmxApi.common.TextType oldObj in m_Descriptions){
               newObj.m_Descriptions.Add((SdmxApi.common.TextType)oldObj.Clone());}
            // A null source field stays null in the copy; otherwise the child object is cloned.
            newObj.m_CodelistMapType_Choice = null;
            if (m_CodelistMapType_Choice != null) newObj.m_CodelistMapType_Choice = (CodelistMapType_Choice)m_CodelistMapType_Choice.Clone();
            newObj.m_CodelistMapType_ChoiceA = null;
            if (m_CodelistMapType_ChoiceA != null) newObj.m_CodelistMapType_ChoiceA = (CodelistMapType_ChoiceA)m_CodelistMapType_ChoiceA.Clone();
            foreach (CodeMapType oldObj in m_CodeMaps){
               newObj.m_CodeMaps.Add((CodeMapType)oldObj.Clone());}
            newObj.m_Annotations = null;
            if (m_Annotations != null) newObj.m_Annotations = (SdmxApi.common.AnnotationsType)m_Annotations.Clone();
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


        /// <summary>
        /// The pattern allows ASCII letters, digits and a few symbols, repeated any number of
        /// times, so the empty string set by Init also fits it.
        /// </summary>
        [AttributeInfoPrimitive("id", "", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
        public string Id 
        { 
            get 
            { 
                return m_Id; 
            }
            set 
            { 
                value = WhitespaceUtils.Preserve(value);
                // Restriction 0 is checked on the whitespace-preserved value before the field is
                // assigned.
                CheckAttributeRestriction((int)0, value);
                m_Id = value; 
            }  
        }

        //--- Element Name ---
        [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Names
        {
            // There is no setter, so callers add or remove names on the returned collection
            // itself.
            get
            {
                return m_Names;
            }
        }

        //--- Element Description ---
        [ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
        {
            get
            {
                return m_Descriptions;
            }
        }

        /// <summary>
        /// Init already supplies an instance, and the setter passes the value through
        /// Throw_IfPropertyIsNull before storing it.
        /// </summary>
        [ElementInfoSeqClsMnd("CodelistMapType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(CodelistMapType_Choice), false)]
        public CodelistMapType_Choice CodelistMapType_Choice 
        { 
            get 
            { 
                return m_CodelistMapType_Choice; 
            }
            set 
            { 
               Throw_IfPropertyIsNull(value, "CodelistMapType_Choice");
               m_CodelistMapType_Choice = value; 
            }  
        }

        [ElementInfoSeqClsMnd("CodelistMapType_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(CodelistMapType_ChoiceA), false)]
        public CodelistMapType_ChoiceA CodelistMapType_ChoiceA 
        { 
            get 
            { 
                return m_CodelistMapType_ChoiceA; 
            }
            set 
            { 
               Throw_IfPropertyIsNull(value, "CodelistMapType_ChoiceA");
               m_CodelistMapType_ChoiceA = value; 
            }  
        }

        //--- Element CodeMap ---
        [ElementInfoSeqClsCol("CodeMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<CodeMapType> CodeMaps
        {
            // Like Names, the list is modified in place through the returned collection.
            get
            {
                return m_CodeMaps;
            }
        }

        [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
        public SdmxApi.common.AnnotationsType Annotations 
        { 
            get 
            { 
                return m_Annotations; 
            }
            set 
            { 
               // Null removes the annotations; a value is renamed to Annotations before it is
               // stored, and unlike the choice setters no other field is touched.
               if (value == null)
                  m_Annotations = default(SdmxApi.common.AnnotationsType);
               else
               {
                  SetElementName(value, "Annotations");
                  m_Annotations = value; 
               }
            }  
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
