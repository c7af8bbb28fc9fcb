using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
    /// <summary>
    /// Maps two categories. This type is the building block of CategorySchemeMap.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CategoryMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class CategoryMapType : XmlCommonBase
    {
        /// <summary>
        /// SDMX Structure Specification: The categoryAliasValid property indicates whether CategoryAlias contains valid data.
        /// </summary>
        protected bool m_IsValidCategoryAlias;	// storge indicator
        /// <summary>
        /// SDMX Structure Specification: A string holding the alias of the mapped category.
        /// </summary>
        protected string m_CategoryAlias;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: An XML object (CategoryIDType) specifying the category in the source category scheme.
        /// </summary>
        protected CategoryIDType m_CategoryID;
        /// <summary>
        /// SDMX Structure Specification: An XML object (CategoryIDType) specifying the category in the target category scheme.
        /// </summary>
        protected CategoryIDType m_TargetCategoryID;


        /// <summary>
        /// Create a new instance of CategoryMapType
        /// </summary>
        public CategoryMapType()
        {
            // The element name defaults to the type name when no name is given, so a standalone
            // instance writes as a CategoryMapType element.
            _elementName = "CategoryMapType";
            Init();
        }

        /// <summary>
        /// Create a new instance of CategoryMapType
        /// </summary>
        /// <param name="elementName">The name given to this XML object</param>
        public CategoryMapType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Re-initialises the default values of the this instance
        /// </summary>
        protected override void Init()
        {
            // Init runs from both constructors, so every field is set to a known default before
            // the object is used.
            Registration.iRegistrationIndicator = 0;


            m_CategoryAlias = @"";
            m_IsValidCategoryAlias = false;
            // Both category references are mandatory, so each starts as an empty object that
            // already carries its element name. CategoryID and TargetCategoryID are therefore
            // never null after construction.
            m_CategoryID = new CategoryIDType("CategoryID");
            m_TargetCategoryID = new CategoryIDType("TargetCategoryID");
        }

        /// <summary>
        /// Returns a deep copy of this instance of CategoryMapType
        /// </summary>
        /// <returns>A deep copy of this CategoryMapType</returns>
        public override object Clone()
        {
            // The copy keeps this instance's element name. A map cloned from a renamed element
            // writes under that same name.
            CategoryMapType newObj = new CategoryMapType(_elementName);

            newObj.m_CategoryAlias = m_CategoryAlias;
            newObj.m_IsValidCategoryAlias = m_IsValidCategoryAlias;

            // The nested references are cloned rather than shared, so editing the copy's
            // categories leaves this map unchanged. The null checks cover subclasses or callers
            // that cleared a field directly.
            newObj.m_CategoryID = null;
            if (m_CategoryID != null)
                newObj.m_CategoryID = (CategoryIDType)((XmlObjectBase)m_CategoryID).Clone();

            newObj.m_TargetCategoryID = null;
            if (m_TargetCategoryID != null)
                newObj.m_TargetCategoryID = (CategoryIDType)((XmlObjectBase)m_TargetCategoryID).Clone();

            return newObj;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        /// <summary>
        /// CategoryAlias: SDMX Structure Specification: Alias for CategoryID.
        ///Attribute: CategoryAlias
        ///Attribute Name: CategoryAlias
        ///Content: Alias for CategoryID.
        ///Field Location: Category Map / CategoryAlias
        ///Mandatory: false
        /// </summary>
        [AttributeInfoPrimitive("categoryAlias", "", "IsValidCategoryAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string CategoryAlias
        {
            get
            {
                // An alias that was never set throws instead of returning the empty placeholder.
                // Test IsValidCategoryAlias before reading it.
                if (!m_IsValidCategoryAlias)
                    throw new LtInvalidStateException("The Property categoryAlias is not valid. Set categoryAliasValid = true");
                return m_CategoryAlias;
            }
            set
            {
                // The pattern check runs before whitespace handling. A value that fails the
                // pattern leaves both the alias and its flag unchanged.
                CheckAttributeRestriction(0, value);
                value = WhitespaceUtils.Preserve(value);
                // Any successful assignment marks the alias as present, including an empty string,
                // so a set alias is written even when it is empty.
                m_IsValidCategoryAlias = true;
                m_CategoryAlias = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             The IsValidCategoryAlias property indicates whether CategoryAlias contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidCategoryAlias to false sets CategoryAlias to the empty value.
        /// </summary>
        public bool IsValidCategoryAlias
        {
            get
            {
                return m_IsValidCategoryAlias;
            }
            set
            {
                // Assigning the flag its current value does nothing. A real change first clears
                // the alias through the setter, and then the flag is overwritten.
                if (value != m_IsValidCategoryAlias)
                {
                    // The setter sets the flag to true, so this line must run before the flag
                    // assignment below, or switching to false would be undone. The empty string
                    // matches the pattern because it allows zero characters, so the check passes.
                    CategoryAlias = "";
                    m_IsValidCategoryAlias = value;
                }
            }
        }

        /// <summary>
        /// CategoryID:SDMX Structure Specification: Reference to source category.
        ///Element: CategoryID
        ///Component Type: Nested
        ///Facets: 
        ///Mandatory: true
        /// </summary>
        [ElementInfoSeqClsMnd("CategoryID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(CategoryIDType), true)]
        public CategoryIDType CategoryID
        {
            get
            {
                return m_CategoryID;
            }
            set
            {
                // A mandatory reference cannot be cleared. A null is rejected here rather than at
                // write time.
                Throw_IfPropertyIsNull(value, "CategoryID");
                if (value != null)
                    SetElementName(value, "CategoryID");
                m_CategoryID = value;
            }
        }
        /// <summary>
        /// TargetCategoryID:SDMX Structure Specification: Reference to target category.
        ///Element: TargetCategoryID
        ///Component Type: Nested
        ///Facets: 
        ///Mandatory: true
        /// </summary>
        [ElementInfoSeqClsMnd("TargetCategoryID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(CategoryIDType), true)]
        public CategoryIDType TargetCategoryID
        {
            get
            {
                return m_TargetCategoryID;
            }
            set
            {
                // TargetCategoryID follows the same rule as CategoryID: null is rejected, and the
                // assigned object is renamed to match this element.
                Throw_IfPropertyIsNull(value, "TargetCategoryID");
                if (value != null)
                    SetElementName(value, "TargetCategoryID");
                m_TargetCategoryID = value;
            }
        }
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
