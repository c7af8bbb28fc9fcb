/*
 * Models an SDMX structure hierarchy with a required id, five optional attributes (urn, version,
 * isFinal, validFrom, validTo), four repeating child element lists and an optional annotations
 * block. Each optional attribute is a pair: a value field and an IsValid flag. The value setter
 * stores the value and raises the flag, and the value getter throws LtInvalidStateException while
 * the flag is down. The IsValid setter resets the value whenever it flips the flag. Init puts
 * every field into its unset state, and Clone relies on that state before it copies each field and
 * deep-clones the children.
 */
namespace SdmxApi.structure
{
    using System;
    using System.ComponentModel;
    using LiquidTechnologies.Runtime.Net20;
    using Conversions = LiquidTechnologies.Runtime.Net20.Conversions;
    using WhitespaceUtils = LiquidTechnologies.Runtime.Net20.WhitespaceUtils;

    #region Namespace Documentation

    #endregion
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "HierarchyType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class HierarchyType : XmlCommonBase
    {
        #region Member Variables
        
        /// <summary>
        /// The id is required. It has no validity flag, starts as the empty string and is read back
        /// without any check.
        /// </summary>
        protected string m_Id;
        /// <summary>
        /// Each m_IsValid field below is the presence flag for the value field that follows it.
        /// That value is meaningful, and readable through its property, only while the flag is
        /// true.
        /// </summary>
        protected bool m_IsValidUrn;
        protected string m_Urn;
        protected bool m_IsValidVersion;
        protected string m_Version;
        protected bool m_IsValidIsFinal;
        protected bool m_IsFinal;
        protected bool m_IsValidValidFrom;
        protected string m_ValidFrom;
        protected bool m_IsValidValidTo;
        protected string m_ValidTo;
        /// <summary>
        /// The four collections are created once in Init and exposed through get-only properties,
        /// so callers change their contents but never replace them.
        /// </summary>
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;
        protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;
        protected XmlObjectCollection<CodeRefType> m_CodeRefs;
        protected XmlObjectCollection<LevelType> m_Levels;
        protected SdmxApi.common.AnnotationsType m_Annotations;
        #endregion
        
        #region HierarchyType Constructors
        public HierarchyType()
        {
            // The default constructor names the element HierarchyType. The string overload lets a
            // parent give it the name of the element it appears as.
            _elementName = "HierarchyType";
            Init();
        }
        
        public HierarchyType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        #endregion

        #region Init Method
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // Every optional attribute starts with its flag false, so on a fresh object reading
            // Urn, Version, IsFinal, ValidFrom or ValidTo throws until that attribute is set.
            m_Id = "";
            
            m_Urn = "";
            m_IsValidUrn = false;
            
            m_Version = "";
            m_IsValidVersion = false;
            
            m_IsFinal = false;
            m_IsValidIsFinal = false;
            
            m_ValidFrom = "";
            m_IsValidValidFrom = false;
            
            m_ValidTo = "";
            m_IsValidValidTo = false;
            // Each collection gets its XML element name and namespace. Names is the only one built
            // with 1 rather than 0 as its third argument.
            m_Names = new XmlObjectCollection<SdmxApi.common.TextType>("Name","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",1,-1, false);
            m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>("Description","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0,-1, false);
            m_CodeRefs = new XmlObjectCollection<CodeRefType>("CodeRef","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0,-1, false);
            m_Levels = new XmlObjectCollection<LevelType>("Level","http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",0,-1, false);
            // Annotations is absent until it is assigned.
            m_Annotations = null;
        }
        #endregion

        #region Clone Method
        public override object Clone()
        {
            // The constructor runs Init, so newO starts with empty collections that the loops
            // below can fill.
            HierarchyType newO = new HierarchyType(_elementName);
            
            // Fields are copied directly rather than through the setters. No whitespace processing
            // or restriction check runs again, and each flag is carried over exactly, including a
            // false flag with its empty value.
            newO.m_Id = m_Id;
            
            newO.m_Urn = m_Urn;
            newO.m_IsValidUrn = m_IsValidUrn;
            
            newO.m_Version = m_Version;
            newO.m_IsValidVersion = m_IsValidVersion;
            
            newO.m_IsFinal = m_IsFinal;
            newO.m_IsValidIsFinal = m_IsValidIsFinal;
            
            newO.m_ValidFrom = m_ValidFrom;
            newO.m_IsValidValidFrom = m_IsValidValidFrom;
            
            newO.m_ValidTo = m_ValidTo;
            newO.m_IsValidValidTo = m_IsValidValidTo;

            // Collection items and annotations are cloned one by one, in their existing order, so
            // the copy shares no child objects with the source.
            foreach (SdmxApi.common.TextType oCurItem in this.m_Names )
                newO.m_Names.Add((SdmxApi.common.TextType) oCurItem.Clone());
            foreach (SdmxApi.common.TextType oCurItem in this.m_Descriptions )
                newO.m_Descriptions.Add((SdmxApi.common.TextType) oCurItem.Clone());
            foreach (CodeRefType oCurItem in this.m_CodeRefs )
                newO.m_CodeRefs.Add((CodeRefType) oCurItem.Clone());
            foreach (LevelType oCurItem in this.m_Levels )
                newO.m_Levels.Add((LevelType) oCurItem.Clone());
            newO.m_Annotations = null;
            if (this.m_Annotations != null)
                newO.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
            
            return newO;
        }
        #endregion
        #region TargetNamespace
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        #endregion

        #region Id Property
        [AttributeInfoPrimitive("id", "", Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-|.| )*", -1, -1, "", "", "", "", -1)]
        public string Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                // Id and Version keep whitespace as given, while Urn, ValidFrom and ValidTo
                // collapse it.
                value = WhitespaceUtils.Preserve(value);
                // CheckAttributeRestriction runs before the assignment, so m_Id changes only if
                // that call returns normally. The attribute above declares a pattern for the id.
                CheckAttributeRestriction(0, value);
                m_Id = value;
            }
        }
        #endregion

        #region Urn Property
        [AttributeInfoPrimitive("urn", "", "IsValidUrn", Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string Urn
        {
            get
            {
                // Reading an unset optional attribute throws rather than returning an empty
                // string, so callers test IsValidUrn first.
                if(m_IsValidUrn == false)
                    throw new LtInvalidStateException("The Property urn is not valid. Set urnValid = true");

                return m_Urn;
            }
            set
            {
                // Collapsing happens before the value is stored, so the getter returns the
                // collapsed form, not the string passed in.
                value = WhitespaceUtils.Collapse(value);
                // Any assignment, even of an empty string, marks the attribute as present.
                m_IsValidUrn = true;
                m_Urn = value;
            }
        }
        
        public bool IsValidUrn
        {
            get
            {
                return m_IsValidUrn;
            }
            set
            {
                // Only a change of state does anything. The value is first reset through the Urn
                // setter, which also raises the flag, and then the flag is overwritten with the
                // requested value. Turning the flag off leaves m_Urn empty and the flag false.
                // Turning it on yields a present but empty urn. Setting the current state again
                // keeps the stored value.
                if(value != m_IsValidUrn)
                {
                    Urn = "";
                    m_IsValidUrn = value;
                }
            }
        }
        #endregion

        #region Version Property
        [AttributeInfoPrimitive("version", "", "IsValidVersion", Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Version
        {
            get
            {
                if(m_IsValidVersion == false)
                    throw new LtInvalidStateException("The Property version is not valid. Set versionValid = true");

                return m_Version;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_IsValidVersion = true;
                m_Version = value;
            }
        }
        
        public bool IsValidVersion
        {
            get
            {
                return m_IsValidVersion;
            }
            set
            {
                // This follows the same toggle logic as IsValidUrn: the value is reset to the
                // empty string and then the flag takes the requested state.
                if(value != m_IsValidVersion)
                {
                    Version = "";
                    m_IsValidVersion = value;
                }
            }
        }
        #endregion

        #region IsFinal Property
        [AttributeInfoPrimitive("isFinal", "", "IsValidIsFinal", Conversions.ConversionType.type_boolean,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool IsFinal
        {
            get
            {
                if(m_IsValidIsFinal == false)
                    throw new LtInvalidStateException("The Property isFinal is not valid. Set isFinalValid = true");

                return m_IsFinal;
            }
            set
            {
                // No whitespace rule is applied because the value is already a bool. The attribute
                // declares a boolean conversion for it.
                m_IsValidIsFinal = true;
                m_IsFinal = value;
            }
        }
        
        public bool IsValidIsFinal
        {
            get
            {
                return m_IsValidIsFinal;
            }
            set
            {
                if(value != m_IsValidIsFinal)
                {
                    // The reset writes false through the IsFinal setter, so switching the flag on
                    // produces an isFinal that is present with value false.
                    IsFinal = false;
                    m_IsValidIsFinal = value;
                }
            }
        }
        #endregion

        #region ValidFrom Property
        [AttributeInfoPrimitive("validFrom", "", "IsValidValidFrom", Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidFrom
        {
            get
            {
                if(m_IsValidValidFrom == false)
                    throw new LtInvalidStateException("The Property validFrom is not valid. Set validFromValid = true");

                return m_ValidFrom;
            }
            set
            {
                // ValidFrom and ValidTo are held as collapsed strings, not dates, and the setter
                // checks no format.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidValidFrom = true;
                m_ValidFrom = value;
            }
        }
        
        public bool IsValidValidFrom
        {
            get
            {
                return m_IsValidValidFrom;
            }
            set
            {
                if(value != m_IsValidValidFrom)
                {
                    // Switching the flag on leaves validFrom present but empty. Switching it off
                    // clears both the value and the flag.
                    ValidFrom = "";
                    m_IsValidValidFrom = value;
                }
            }
        }
        #endregion

        #region ValidTo Property
        [AttributeInfoPrimitive("validTo", "", "IsValidValidTo", Conversions.ConversionType.type_string,null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public string ValidTo
        {
            get
            {
                if(m_IsValidValidTo == false)
                    throw new LtInvalidStateException("The Property validTo is not valid. Set validToValid = true");

                return m_ValidTo;
            }
            set
            {
                value = WhitespaceUtils.Collapse(value);
                m_IsValidValidTo = true;
                m_ValidTo = value;
            }
        }
        
        public bool IsValidValidTo
        {
            get
            {
                return m_IsValidValidTo;
            }
            set
            {
                if(value != m_IsValidValidTo)
                {
                    // This works the same as for ValidFrom, so a newly enabled validTo reads back
                    // as the empty string.
                    ValidTo = "";
                    m_IsValidValidTo = value;
                }
            }
        }
        #endregion

        #region Names Property
        /// <summary>
        /// These attributes map each list to repeated child elements named Name, Description,
        /// CodeRef and Level in the structure namespace.
        /// </summary>
        [ElementInfoSeqClsCol("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Names
        {
            get
            {
                return this.m_Names;
            }
        }
        #endregion
        #region Descriptions Property
        [ElementInfoSeqClsCol("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
        {
            get
            {
                return this.m_Descriptions;
            }
        }
        #endregion
        #region CodeRefs Property
        [ElementInfoSeqClsCol("CodeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<CodeRefType> CodeRefs
        {
            get
            {
                return this.m_CodeRefs;
            }
        }
        #endregion
        #region Levels Property
        [ElementInfoSeqClsCol("Level", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<LevelType> Levels
        {
            get
            {
                return this.m_Levels;
            }
        }
        #endregion
        #region Annotations Property
        /// <summary>
        /// Unlike the collections, Annotations has a setter. Assigning null removes the block.
        /// </summary>
        [ElementInfoSeqClsOpt("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure",XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
        public SdmxApi.common.AnnotationsType Annotations
        {
            get
            {
                return m_Annotations;
            }
            set
            {
                if(value == null)
                    m_Annotations = null;
                else
                {
                    // Renaming gives an object created under any element name the name Annotations
                    // once it is attached here.
                    SetElementName(value, "Annotations");
                    m_Annotations = value;
                }
            }
        }
        #endregion

        #region Namespace Property
        /// <summary>
        /// Namespace and TargetNamespace both return the structure namespace that the element
        /// attributes also use.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }
        #endregion
        #region GetBase Method
        /// <summary>
        /// Returns the object itself as its XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase() // Given an XmlObjectBase this method returns the base XmlObject
        {
            return this;
        }
        #endregion
    }
}
