/*
 * Holds one branch of an XML choice in the SDMX 2.0 query namespace: a Codelist, an AgencyID
 * string, a Version string, an Or or an And. Every setter first calls ClearChoice, which empties
 * all branches and records the chosen element name in _validElement. As a result at most one
 * branch holds data, and ChoiceSelectedElement names it. Object branches are renamed with
 * SetElementName before they are stored. The two string branches carry an IsValid flag instead of
 * using null to mark absence. Clone copies the selection and deep-copies whichever child object is
 * set.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.query
{
#pragma warning disable 1591

    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Element, "CodelistWhereType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
    public class CodelistWhereType : XmlCommonBase
    {
        #region Private Fields ***********************************************

        /// <summary>
        /// Non-null only while Codelist is the selected branch; the Or and And fields follow the
        /// same rule for their own branches.
        /// </summary>
        protected CodelistType m_Codelist; 

        /// <summary>
        /// Each IsValid flag marks whether its string branch is present, because clearing resets
        /// the string to an empty string rather than to null.
        /// </summary>
        protected bool m_IsValidAgencyID; 
         protected string m_AgencyID; 

        protected bool m_IsValidVersion; 
         protected string m_Version; 

        protected OrType m_Or; 

        protected AndType m_And; 

        // This is the 'selected' element.
        protected string _validElement;

        #endregion Private Fields ********************************************

        #region Constructor **************************************************

        public CodelistWhereType()
        {
           _elementName = "CodelistWhereType";
           Init();
        }

        public CodelistWhereType(string elementName)
        {
           _elementName = elementName;
           Init();
        }

        protected override void Init()
        {
          Registration.iRegistrationIndicator = 0;
            m_Codelist = null; 
            // Both string branches start empty and flagged invalid, so reading AgencyID or Version
            // before either is set throws LtInvalidStateException.
            m_AgencyID = "";
            m_IsValidAgencyID = false;
            m_Version = "";
            m_IsValidVersion = false;
            m_Or = null; 
            m_And = null; 
            // An empty name means no branch is selected.
            _validElement = "";
        }

        #endregion Constructor ***********************************************

        /// <summary>
        /// Resets every branch, including both string flags, then records selectedElement. The
        /// setters call it before storing, so a new value always displaces the previous branch, and
        /// passing an empty string leaves nothing selected.
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_Codelist = null; 
            m_AgencyID = ""; m_IsValidAgencyID = false;
            m_Version = ""; m_IsValidVersion = false;
            m_Or = null; 
            m_And = null; 
            _validElement = selectedElement;
        }

        public override object Clone()
        {
            // Building the copy through the constructor runs Init first; every field is then
            // overwritten below.
            CodelistWhereType newObj = new CodelistWhereType(_elementName);
            newObj.m_Codelist = null;
            // Child objects are cloned, so editing the copy's Codelist, Or or And leaves this
            // instance untouched; the strings can be shared because they are immutable.
            if (m_Codelist != null) newObj.m_Codelist = (CodelistType)m_Codelist.Clone();
            newObj.m_AgencyID = m_AgencyID;
            newObj.m_IsValidAgencyID = m_IsValidAgencyID;
            newObj.m_Version = m_Version;
            newObj.m_IsValidVersion = m_IsValidVersion;
            newObj.m_Or = null;
            if (m_Or != null) newObj.m_Or = (OrType)m_Or.Clone();
            newObj.m_And = null;
            if (m_And != null) newObj.m_And = (AndType)m_And.Clone();
            // Copying the name keeps ChoiceSelectedElement the same on the copy.
            newObj._validElement = _validElement;
            return newObj;
        }

        #region Public Properties *******************************************

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
            }
        }

        //--- Choice Property ---
        [ElementInfoChoiceClsOpt("Codelist", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element, typeof(CodelistType))]
        public CodelistType Codelist 
        { 
            get 
            { 
                return m_Codelist; 
            }
            set 
            { 
               // Assigning null deselects every branch, not only this one: with Or set, assigning
               // Codelist = null leaves Or null as well and ChoiceSelectedElement empty.
               ClearChoice(value == null ? "" : "Codelist");
               if (value == null)
                  m_Codelist = default(CodelistType);
               else
               {
                  // Renames the child so it is written as a Codelist element, whatever name it was
                  // constructed with.
                  SetElementName(value, "Codelist");
                  m_Codelist = value; 
               }
            }  
        }

        //--- Choice Property ---
        [ElementInfoChoicePrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidAgencyID", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string AgencyID 
        { 
            get 
            { 
                // Reading an unselected string branch throws instead of returning the empty
                // placeholder.
                if (!m_IsValidAgencyID) throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");

                return m_AgencyID; 
            }
            set 
            { 
                // Whitespace is kept as given, matching the Preserve rule in the attribute above.
                value = WhitespaceUtils.Preserve(value);
                ClearChoice("AgencyID");
                // The flag has to be raised after ClearChoice, because ClearChoice lowers it.
                m_IsValidAgencyID = true;
                m_AgencyID = value; 
            }  
        }

        /// <summary>
        /// On a change of flag, the AgencyID setter first runs with an empty string, which clears
        /// every other branch and selects AgencyID; the requested flag is then stored. Setting the
        /// flag to the value it already has does nothing.
        /// </summary>
        public bool IsValidAgencyID{ get { return m_IsValidAgencyID; } set { if (value != m_IsValidAgencyID) { AgencyID = ""; m_IsValidAgencyID = value; } } }

        //--- Choice Property ---
        [ElementInfoChoicePrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string Version 
        { 
            get 
            { 
                // Same guard as AgencyID: the value can be read only while Version holds the
                // choice.
                if (!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");

                return m_Version; 
            }
            set 
            { 
                value = WhitespaceUtils.Preserve(value);
                ClearChoice("Version");
                m_IsValidVersion = true;
                m_Version = value; 
            }  
        }

        /// <summary>
        /// Works like IsValidAgencyID: switching the flag on selects Version with an empty value
        /// and drops any other branch.
        /// </summary>
        public bool IsValidVersion{ get { return m_IsValidVersion; } set { if (value != m_IsValidVersion) { Version = ""; m_IsValidVersion = value; } } }

        //--- Choice Property ---
        [ElementInfoChoiceClsOpt("Or", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element, typeof(OrType))]
        public OrType Or 
        { 
            get 
            { 
                return m_Or; 
            }
            set 
            { 
               // Same pattern as Codelist: null clears the whole choice, and a value replaces
               // whichever branch was set before.
               ClearChoice(value == null ? "" : "Or");
               if (value == null)
                  m_Or = default(OrType);
               else
               {
                  SetElementName(value, "Or");
                  m_Or = value; 
               }
            }  
        }

        //--- Choice Property ---
        [ElementInfoChoiceClsOpt("And", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlObjectBase.XmlElementType.Element, typeof(AndType))]
        public AndType And 
        { 
            get 
            { 
                return m_And; 
            }
            set 
            { 
               ClearChoice(value == null ? "" : "And");
               if (value == null)
                  m_And = default(AndType);
               else
               {
                  SetElementName(value, "And");
                  m_And = value; 
               }
            }  
        }

        /// <summary>
        /// Returns the element name of the selected branch, for example "AgencyID", or an empty
        /// string when nothing is selected.
        /// </summary>
        public string ChoiceSelectedElement
        {
           get { return _validElement;}
        }

        public override string Namespace
        {
           get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }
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
