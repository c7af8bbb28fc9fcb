using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
    /// <summary>
    /// A pointer to a category referenced by another part of the Structure Message. The ID of the referenced category scheme and all parent categories must be provided.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "CategoryIDType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
    public class CategoryIDType : XmlCommonBase
    {
        /// <summary>
        /// SDMX Structure Specification: A string specifying the identifier of the category.
        /// </summary>
		protected string m_ID;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: The IsValidCategoryVersion property indicates whether CategoryVersion contains valid data.
        /// </summary>
        protected bool m_IsValidCategoryVersion;	// storge indicator
        /// <summary>
        /// SDMX Structure Specification: A string holding the version of the category.
        /// </summary>
        protected string m_CategoryVersion;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: An XML object (CategoryIDType) specifying the category that is higher up the logical hierarchy.
        /// </summary>
        protected CategoryIDType m_CategoryID;


        /// <summary>
        /// Create a new instance of CategoryIDType
        /// </summary>
        public CategoryIDType()
        {
            // The element name defaults to the type name when no name is given.
            _elementName = "CategoryIDType";
            Init();
        }

        /// <summary>
        /// Create a new instance of CategoryIDType
        /// </summary>
        /// <param name="elementName">The name given to this XML object</param>
        public CategoryIDType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Re-initialises the default values of the this instance
        /// </summary>
        protected override void Init()
        {
            // Every field is reset here. The parent reference starts as null because it is
            // optional, unlike the mandatory nested objects in the containing types.
            Registration.iRegistrationIndicator = 0;


		 	m_ID = @"";
            m_CategoryVersion = @"";
            m_IsValidCategoryVersion = false;
            // A null parent means this category sits at the top of its scheme, and no parent
            // element is written.
            m_CategoryID = null;
        }

        /// <summary>
        /// Returns a deep copy of this instance of CategoryIDType
        /// </summary>
        /// <returns>A deep copy of this CategoryIDType</returns>
        public override object Clone()
        {
            // The copy keeps this instance's element name, such as CategoryID or TargetCategoryID.
            CategoryIDType newObj = new CategoryIDType(_elementName);
            newObj.m_ID = m_ID;
            newObj.m_CategoryVersion = m_CategoryVersion;
            newObj.m_IsValidCategoryVersion = m_IsValidCategoryVersion;

            newObj.m_CategoryID = null;
            if (m_CategoryID != null)
                newObj.m_CategoryID = (CategoryIDType)m_CategoryID.Clone();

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
        /// ID:SDMX Structure Specification: The short ID of the source category.
        ///Element: ID
        ///Facets: 
        ///Mandatory: true
        /// </summary>
        [ElementInfoSeqPrimMnd("ID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // Whitespace handling runs before the pattern check here, which is the reverse of
                // the order used for CategoryAlias. ID has no validity flag, and a value that
                // fails the check leaves the old ID in place.
                value = WhitespaceUtils.Preserve(value);
                CheckElementRestriction(0, value);
                m_ID = value;
            }
        }

        /// <summary>
        /// CategoryVersion:SDMX Structure Specification: The version of the category.
        ///Element: CategoryVersion
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqPrimOpt("CategoryVersion", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", "IsValidCategoryVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"", -1, -1, "", "", "", "", -1)]
        public string CategoryVersion
        {
            get
            {
                // The version is optional. Reading it while no version is set throws, so test
                // IsValidCategoryVersion first.
                if (!m_IsValidCategoryVersion)
                    throw new LtInvalidStateException("The Property CategoryVersion is not valid. Set CategoryVersionValid = true");
                return m_CategoryVersion;
            }
            set
            {
                // No pattern restriction applies to the version, so any string is accepted and
                // marks the version as present.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidCategoryVersion = true;
                m_CategoryVersion = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             SDMX Structure Specification: The IsValidCategoryVersion property indicates whether CategoryVersion contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidCategoryVersion to false sets CategoryVersion to the empty value.
        /// </summary>
        public bool IsValidCategoryVersion
        {
            get
            {
                return m_IsValidCategoryVersion;
            }
            set
            {
                // The version is cleared through the setter, which sets the flag to true, and only
                // then is the requested flag stored. Reversing the two lines would leave the flag
                // true when clearing it.
                if (value != m_IsValidCategoryVersion)
                {
                    CategoryVersion = "";
                    m_IsValidCategoryVersion = value;
                }
            }
        }

        /// <summary>
        /// CategoryID:SDMX Structure Specification: Pointer 1 level up the category hierarchy.
        ///Element: CategoryID
        ///Component Type: CategoryIDType
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqClsOpt("CategoryID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(CategoryIDType))]
        public CategoryIDType CategoryID
        {
            get
            {
                return m_CategoryID;
            }
            set
            {
                // Assigning null removes the parent and makes this a top-level reference. Only a
                // non-null value is renamed.
                if (value == null)
                    m_CategoryID = null;
                else
                {
                    // The parent is always renamed to CategoryID, so a reference taken from
                    // TargetCategoryID becomes a parent element.
                    SetElementName(value, "CategoryID");
                    m_CategoryID = value;
                }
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
