/*
 * Models a metadata query condition in the SDMX query namespace as an exclusive choice among
 * thirteen alternatives: six strings, each paired with a validity flag, and seven child objects,
 * including Or and And. Every setter calls ClearChoice first, which resets all thirteen
 * alternatives and records the new selection's name in _validElement, and only then stores its own
 * value. As a result, at most one alternative holds data at any time. Reading a string alternative
 * whose flag is false throws LtInvalidStateException. Clone copies the strings and flags and
 * copies each object alternative through its own Clone.
 */
using System;

using LiquidTechnologies.Runtime.Net20;
using LiquidTechnologies.Runtime.Net20.DataTypes;
using static LiquidTechnologies.Runtime.Net20.Conversions;

namespace SdmxApi.query
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Element, "MetadataWhereType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
	public class MetadataWhereType : XmlCommonBase
	{
		#region Constructors

		public MetadataWhereType()
		{
			_elementName = "MetadataWhereType";
			Init();
		}

		public MetadataWhereType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Puts every alternative in its empty state: strings become "" with the flag false,
		/// objects become null, and nothing is selected. Clone relies on the constructor running
		/// this before it overwrites the fields.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0x00000000;
			m_MetadataSet = "";
			m_IsValidMetadataSet = false;
			m_MetadataStructure = "";
			m_IsValidMetadataStructure = false;
			m_StructureComponent = null;
			m_Attribute = null;
			m_Codelist = null;
			m_Time = null;
			m_Category = null;
			m_Concept = "";
			m_IsValidConcept = false;
			m_DataProvider = "";
			m_IsValidDataProvider = false;
			m_Metadataflow = "";
			m_IsValidMetadataflow = false;
			m_Version = "";
			m_IsValidVersion = false;
			m_Or = null;
			m_And = null;
			_validElement = "";
		}
		/// <summary>
		/// Resets all alternatives, including the one being selected, so a caller has to store its
		/// own value after this call. The name is stored exactly as passed; object setters pass ""
		/// when assigned null, which leaves nothing selected.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_MetadataSet = "";
			m_IsValidMetadataSet = false;
			m_MetadataStructure = "";
			m_IsValidMetadataStructure = false;
			m_StructureComponent = null;
			m_Attribute = null;
			m_Codelist = null;
			m_Time = null;
			m_Category = null;
			m_Concept = "";
			m_IsValidConcept = false;
			m_DataProvider = "";
			m_IsValidDataProvider = false;
			m_Metadataflow = "";
			m_IsValidMetadataflow = false;
			m_Version = "";
			m_IsValidVersion = false;
			m_Or = null;
			m_And = null;
			_validElement = selectedElement;
		}

		/// <summary>
		/// A new instance is built through the constructor, so it starts empty before any field is
		/// copied over.
		/// </summary>
		public override object Clone()
		{
			MetadataWhereType result = new MetadataWhereType(_elementName);
			result.m_MetadataSet = m_MetadataSet;
			result.m_IsValidMetadataSet = m_IsValidMetadataSet;
			result.m_MetadataStructure = m_MetadataStructure;
			result.m_IsValidMetadataStructure = m_IsValidMetadataStructure;
			// Each non-null object alternative is replaced in the copy by the result of its own
			// Clone rather than shared with this instance; null stays null.
			result.m_StructureComponent = null;
			if (m_StructureComponent != null)
				result.m_StructureComponent = (StructureComponentType)m_StructureComponent.Clone();
			result.m_Attribute = null;
			if (m_Attribute != null)
				result.m_Attribute = (AttributeType)m_Attribute.Clone();
			result.m_Codelist = null;
			if (m_Codelist != null)
				result.m_Codelist = (CodelistType)m_Codelist.Clone();
			result.m_Time = null;
			if (m_Time != null)
				result.m_Time = (TimeType)m_Time.Clone();
			result.m_Category = null;
			if (m_Category != null)
				result.m_Category = (CategoryType)m_Category.Clone();
			result.m_Concept = m_Concept;
			result.m_IsValidConcept = m_IsValidConcept;
			result.m_DataProvider = m_DataProvider;
			result.m_IsValidDataProvider = m_IsValidDataProvider;
			result.m_Metadataflow = m_Metadataflow;
			result.m_IsValidMetadataflow = m_IsValidMetadataflow;
			result.m_Version = m_Version;
			result.m_IsValidVersion = m_IsValidVersion;
			result.m_Or = null;
			if (m_Or != null)
				result.m_Or = (OrType)m_Or.Clone();
			result.m_And = null;
			if (m_And != null)
				result.m_And = (AndType)m_And.Clone();
			result._validElement = _validElement;
			return result;
		}

		protected override string TargetNamespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }}

		#endregion

		#region Public Properties

		[ElementInfoChoicePrimOpt("MetadataSet", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidMetadataSet", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string MetadataSet
		{
			get
			{
				// Reading is allowed only while the flag is set. After Init, after ClearChoice, or
				// after any other alternative is selected, this throws even though the field holds
				// "".
				if (!m_IsValidMetadataSet) throw new LtInvalidStateException("The Property MetadataSet is not valid. Set MetadataSetValid = true");
				return m_MetadataSet;
			}
			set
			{
					// The value passes through the library's preserve whitespace rule before
					// anything is cleared.
					value = WhitespaceUtils.Preserve(value);

				// Order matters: ClearChoice also resets this flag and field, so both are set
				// afterwards. Assigning "" still selects MetadataSet, and the getter then returns
				// "".
				ClearChoice("MetadataSet");
				m_IsValidMetadataSet = true;
				m_MetadataSet = value;
			}
		}

		public bool IsValidMetadataSet
		{
			get { return (m_IsValidMetadataSet); }
			set
			{
				// Example: with Category selected, setting this to true runs MetadataSet = "",
				// which nulls Category, selects MetadataSet and leaves the flag true. Setting it
				// to false from true stores "" and then clears the flag, so the getter throws.
				// Setting the value it already holds does nothing.
				if (value != m_IsValidMetadataSet)
				{
					MetadataSet = "";
					m_IsValidMetadataSet = value;
				}
			}
		}


		[ElementInfoChoicePrimOpt("MetadataStructure", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidMetadataStructure", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string MetadataStructure
		{
			get
			{
				if (!m_IsValidMetadataStructure) throw new LtInvalidStateException("The Property MetadataStructure is not valid. Set MetadataStructureValid = true");
				return m_MetadataStructure;
			}
			set
			{
					value = WhitespaceUtils.Preserve(value);

				// Same sequence as MetadataSet: every other alternative is discarded before this
				// value and its flag are stored.
				ClearChoice("MetadataStructure");
				m_IsValidMetadataStructure = true;
				m_MetadataStructure = value;
			}
		}

		public bool IsValidMetadataStructure
		{
			get { return (m_IsValidMetadataStructure); }
			set
			{
				// Goes through the setter, so a change in either direction also wipes whatever
				// other alternative was held.
				if (value != m_IsValidMetadataStructure)
				{
					MetadataStructure = "";
					m_IsValidMetadataStructure = value;
				}
			}
		}


		[ElementInfoChoiceClsOpt("StructureComponent", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(StructureComponentType))]
		public StructureComponentType StructureComponent
		{
			get { return m_StructureComponent; }
			set 
			{
				// A null value clears every alternative and leaves no selection. A non-null value
				// is passed to SetElementName with "StructureComponent" before it is stored.
				ClearChoice(value == null ? "" : "StructureComponent");
				if (value == null) m_StructureComponent = null; else
				{
					SetElementName(value, "StructureComponent");
					m_StructureComponent = value; 
				}
			}
		}

		[ElementInfoChoiceClsOpt("Attribute", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(AttributeType))]
		public AttributeType Attribute
		{
			get { return m_Attribute; }
			set 
			{
				// Assigning an Attribute discards any earlier alternative; for example, a
				// previously set Concept string returns to "" with its flag false.
				ClearChoice(value == null ? "" : "Attribute");
				if (value == null) m_Attribute = null; else
				{
					SetElementName(value, "Attribute");
					m_Attribute = value; 
				}
			}
		}

		[ElementInfoChoiceClsOpt("Codelist", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(CodelistType))]
		public CodelistType Codelist
		{
			get { return m_Codelist; }
			set 
			{
				ClearChoice(value == null ? "" : "Codelist");
				if (value == null) m_Codelist = null; else
				{
					SetElementName(value, "Codelist");
					m_Codelist = value; 
				}
			}
		}

		[ElementInfoChoiceClsOpt("Time", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(TimeType))]
		public TimeType Time
		{
			get { return m_Time; }
			set 
			{
				// Setting Time to null also nulls every other alternative, not just Time.
				ClearChoice(value == null ? "" : "Time");
				if (value == null) m_Time = null; else
				{
					SetElementName(value, "Time");
					m_Time = value; 
				}
			}
		}

		[ElementInfoChoiceClsOpt("Category", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(CategoryType))]
		public CategoryType Category
		{
			get { return m_Category; }
			set 
			{
				ClearChoice(value == null ? "" : "Category");
				if (value == null) m_Category = null; else
				{
					SetElementName(value, "Category");
					m_Category = value; 
				}
			}
		}

		[ElementInfoChoicePrimOpt("Concept", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidConcept", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Concept
		{
			get
			{
				if (!m_IsValidConcept) throw new LtInvalidStateException("The Property Concept is not valid. Set ConceptValid = true");
				return m_Concept;
			}
			set
			{
					value = WhitespaceUtils.Preserve(value);

				// Because ClearChoice resets object alternatives too, a Codelist assigned earlier
				// becomes null when Concept is set.
				ClearChoice("Concept");
				m_IsValidConcept = true;
				m_Concept = value;
			}
		}

		public bool IsValidConcept
		{
			get { return (m_IsValidConcept); }
			set
			{
				// The change check compares against the flag only, so setting true while Concept
				// is selected with a value keeps that value.
				if (value != m_IsValidConcept)
				{
					Concept = "";
					m_IsValidConcept = value;
				}
			}
		}


		[ElementInfoChoicePrimOpt("DataProvider", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidDataProvider", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string DataProvider
		{
			get
			{
				if (!m_IsValidDataProvider) throw new LtInvalidStateException("The Property DataProvider is not valid. Set DataProviderValid = true");
				return m_DataProvider;
			}
			set
			{
					value = WhitespaceUtils.Preserve(value);

				// As with every string alternative, the stored text is the preserved value, and
				// the flag is raised only after the choice is cleared.
				ClearChoice("DataProvider");
				m_IsValidDataProvider = true;
				m_DataProvider = value;
			}
		}

		public bool IsValidDataProvider
		{
			get { return (m_IsValidDataProvider); }
			set
			{
				if (value != m_IsValidDataProvider)
				{
					DataProvider = "";
					m_IsValidDataProvider = value;
				}
			}
		}


		[ElementInfoChoicePrimOpt("Metadataflow", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidMetadataflow", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Metadataflow
		{
			get
			{
				if (!m_IsValidMetadataflow) throw new LtInvalidStateException("The Property Metadataflow is not valid. Set MetadataflowValid = true");
				return m_Metadataflow;
			}
			set
			{
					value = WhitespaceUtils.Preserve(value);

				ClearChoice("Metadataflow");
				m_IsValidMetadataflow = true;
				m_Metadataflow = value;
			}
		}

		public bool IsValidMetadataflow
		{
			get { return (m_IsValidMetadataflow); }
			set
			{
				if (value != m_IsValidMetadataflow)
				{
					// Routed through the setter, so this selects Metadataflow with an empty value
					// before the flag takes the requested state.
					Metadataflow = "";
					m_IsValidMetadataflow = value;
				}
			}
		}


		[ElementInfoChoicePrimOpt("Version", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidVersion", ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{
			get
			{
				if (!m_IsValidVersion) throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set
			{
					value = WhitespaceUtils.Preserve(value);

				// Version here is one of the exclusive alternatives, so setting it discards every
				// other part of the condition.
				ClearChoice("Version");
				m_IsValidVersion = true;
				m_Version = value;
			}
		}

		public bool IsValidVersion
		{
			get { return (m_IsValidVersion); }
			set
			{
				if (value != m_IsValidVersion)
				{
					Version = "";
					m_IsValidVersion = value;
				}
			}
		}


		[ElementInfoChoiceClsOpt("Or", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(OrType))]
		public OrType Or
		{
			get { return m_Or; }
			set 
			{
				// Or follows the same rule as the other object alternatives: assigning one
				// discards any And or other condition held here.
				ClearChoice(value == null ? "" : "Or");
				if (value == null) m_Or = null; else
				{
					SetElementName(value, "Or");
					m_Or = value; 
				}
			}
		}

		[ElementInfoChoiceClsOpt("And", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", XmlElementType.Element, typeof(AndType))]
		public AndType And
		{
			get { return m_And; }
			set 
			{
				// A null And clears the whole choice, so it also drops an Or or string alternative
				// that was selected.
				ClearChoice(value == null ? "" : "And");
				if (value == null) m_And = null; else
				{
					SetElementName(value, "And");
					m_And = value; 
				}
			}
		}
		/// <summary>
		/// Returns the name passed to the latest ClearChoice, for example "Time", or "" after Init
		/// or after an object alternative is set to null.
		/// </summary>
		public string ChoiceSelectedElement { get { return _validElement; } }
		#endregion

		public override string Namespace { get { return @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }}
		public override XmlObjectBase GetBase() { return this; }

		#region Protected Member Variables

		/// <summary>
		/// Each string alternative is paired with a flag because the string alone cannot tell an
		/// absent value from an empty one.
		/// </summary>
		protected bool m_IsValidMetadataSet;
		protected string m_MetadataSet;
		protected bool m_IsValidMetadataStructure;
		protected string m_MetadataStructure;
		protected StructureComponentType m_StructureComponent;
		protected AttributeType m_Attribute;
		protected CodelistType m_Codelist;
		protected TimeType m_Time;
		protected CategoryType m_Category;
		protected bool m_IsValidConcept;
		protected string m_Concept;
		protected bool m_IsValidDataProvider;
		protected string m_DataProvider;
		protected bool m_IsValidMetadataflow;
		protected string m_Metadataflow;
		protected bool m_IsValidVersion;
		protected string m_Version;
		protected OrType m_Or;
		protected AndType m_And;
		protected string _validElement;

		#endregion
	}
}
