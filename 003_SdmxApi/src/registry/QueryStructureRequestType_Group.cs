/*
 * Represents a choice among fourteen structure-reference kinds in a registry structure query, and
 * the setters keep at most one reference at a time. Every setter first calls ClearChoice, which
 * nulls all fourteen fields and records the element name being set in _validElement. For a null
 * value it records an empty string instead, and only then does the setter store the value.
 * ChoiceSelectedElement reports that recorded name, so readers can tell which property holds the
 * selection without testing each field. Clone deep-copies whichever field is non-null and carries
 * the recorded name over, so the copy has the same selection.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "QueryStructureRequestType_Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
	public class QueryStructureRequestType_Group : XmlCommonBase
	{
		protected AgencyRefType m_AgencyRef;
		protected DataProviderRefType m_DataProviderRef;
		protected DataflowRefType m_DataflowRef;
		protected MetadataflowRefType m_MetadataflowRef;
		protected CodelistRefType m_CodelistRef;
		protected CategorySchemeRefType m_CategorySchemeRef;
		protected ConceptSchemeRefType m_ConceptSchemeRef;
		protected OrganisationSchemeRefType m_OrganisationSchemeRef;
		protected KeyFamilyRefType m_KeyFamilyRef;
		protected MetadataStructureRefType m_MetadataStructureRef;
		protected HierarchicalCodelistRefType m_HierarchicalCodelistRef;
		protected StructureSetRefType m_StructureSetRef;
		protected ProcessRefType m_ProcessRef;
		protected ReportingTaxonomyRefType m_ReportingTaxonomyRef;
		/// <summary>
		/// Name of the currently selected choice element, or an empty string when nothing is
		/// selected; it is kept in step with the fields only through ClearChoice.
		/// </summary>
		protected string _validElement;

		public QueryStructureRequestType_Group() 
		{ 
			_elementName = "QueryStructureRequestType_Group";
			Init();
		}

		public QueryStructureRequestType_Group(string elementName) 
		{ 
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Init leaves the group with no selection: every reference is null and the name is
			// empty, the same state ClearChoice("") produces.
			Registration.iRegistrationIndicator = 0;
			m_AgencyRef = null;
			m_DataProviderRef = null;
			m_DataflowRef = null;
			m_MetadataflowRef = null;
			m_CodelistRef = null;
			m_CategorySchemeRef = null;
			m_ConceptSchemeRef = null;
			m_OrganisationSchemeRef = null;
			m_KeyFamilyRef = null;
			m_MetadataStructureRef = null;
			m_HierarchicalCodelistRef = null;
			m_StructureSetRef = null;
			m_ProcessRef = null;
			m_ReportingTaxonomyRef = null;
 			_validElement = "";
		}

		/// <summary>
		/// Resets the group to hold nothing and records selectedElement as the selection. A setter
		/// must store its value after this call, because the call wipes every field, including the
		/// one about to be set. For example, with AgencyRef held, setting CodelistRef nulls
		/// AgencyRef here and records CodelistRef, and then the setter stores the codelist
		/// reference.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_AgencyRef = null;
			m_DataProviderRef = null;
			m_DataflowRef = null;
			m_MetadataflowRef = null;
			m_CodelistRef = null;
			m_CategorySchemeRef = null;
			m_ConceptSchemeRef = null;
			m_OrganisationSchemeRef = null;
			m_KeyFamilyRef = null;
			m_MetadataStructureRef = null;
			m_HierarchicalCodelistRef = null;
			m_StructureSetRef = null;
			m_ProcessRef = null;
			m_ReportingTaxonomyRef = null;
			_validElement = selectedElement;
		}

		public override Object Clone()
		{
			// The element-name constructor keeps this object's element name on the copy, and Init
			// there leaves every field null.
			QueryStructureRequestType_Group objNew = new QueryStructureRequestType_Group(_elementName);
			// Each pair below resets a field and clones it only when the source holds one; when
			// the group was filled through its setters, at most one of these clones runs.
			objNew.m_AgencyRef = null;
			if ( m_AgencyRef != null ) objNew.m_AgencyRef = (AgencyRefType) m_AgencyRef.Clone();
			objNew.m_DataProviderRef = null;
			if ( m_DataProviderRef != null ) objNew.m_DataProviderRef = (DataProviderRefType) m_DataProviderRef.Clone();
			objNew.m_DataflowRef = null;
			if ( m_DataflowRef != null ) objNew.m_DataflowRef = (DataflowRefType) m_DataflowRef.Clone();
			objNew.m_MetadataflowRef = null;
			if ( m_MetadataflowRef != null ) objNew.m_MetadataflowRef = (MetadataflowRefType) m_MetadataflowRef.Clone();
			objNew.m_CodelistRef = null;
			if ( m_CodelistRef != null ) objNew.m_CodelistRef = (CodelistRefType) m_CodelistRef.Clone();
			objNew.m_CategorySchemeRef = null;
			if ( m_CategorySchemeRef != null ) objNew.m_CategorySchemeRef = (CategorySchemeRefType) m_CategorySchemeRef.Clone();
			objNew.m_ConceptSchemeRef = null;
			if ( m_ConceptSchemeRef != null ) objNew.m_ConceptSchemeRef = (ConceptSchemeRefType) m_ConceptSchemeRef.Clone();
			objNew.m_OrganisationSchemeRef = null;
			if ( m_OrganisationSchemeRef != null ) objNew.m_OrganisationSchemeRef = (OrganisationSchemeRefType) m_OrganisationSchemeRef.Clone();
			objNew.m_KeyFamilyRef = null;
			if ( m_KeyFamilyRef != null ) objNew.m_KeyFamilyRef = (KeyFamilyRefType) m_KeyFamilyRef.Clone();
			objNew.m_MetadataStructureRef = null;
			if ( m_MetadataStructureRef != null ) objNew.m_MetadataStructureRef = (MetadataStructureRefType) m_MetadataStructureRef.Clone();
			objNew.m_HierarchicalCodelistRef = null;
			if ( m_HierarchicalCodelistRef != null ) objNew.m_HierarchicalCodelistRef = (HierarchicalCodelistRefType) m_HierarchicalCodelistRef.Clone();
			objNew.m_StructureSetRef = null;
			if ( m_StructureSetRef != null ) objNew.m_StructureSetRef = (StructureSetRefType) m_StructureSetRef.Clone();
			objNew.m_ProcessRef = null;
			if ( m_ProcessRef != null ) objNew.m_ProcessRef = (ProcessRefType) m_ProcessRef.Clone();
			objNew.m_ReportingTaxonomyRef = null;
			if ( m_ReportingTaxonomyRef != null ) objNew.m_ReportingTaxonomyRef = (ReportingTaxonomyRefType) m_ReportingTaxonomyRef.Clone();
			// Copying the recorded name keeps the copy's ChoiceSelectedElement in step with its
			// cloned field.
			objNew._validElement = _validElement;
			return objNew;
		}

		protected override string TargetNamespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		[ElementInfoChoiceClsOpt("AgencyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(AgencyRefType))]
		public AgencyRefType AgencyRef
		{
			get
			{
				return m_AgencyRef;
			}

			set
			{
				// Setting null still clears the whole choice: if DataflowRef were held, assigning
				// AgencyRef = null would null DataflowRef too and leave the selected name empty.
				ClearChoice(value == null ? "" : "AgencyRef");

				if ( value == null)
					m_AgencyRef = null;
				else
				{	
 					// The incoming reference goes through SetElementName with AgencyRef before it
 					// is stored; each setter below does the same with its own element name.
 					SetElementName(value, "AgencyRef");
					m_AgencyRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("DataProviderRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(DataProviderRefType))]
		public DataProviderRefType DataProviderRef
		{
			get
			{
				return m_DataProviderRef;
			}

			set
			{
				// Same order as AgencyRef: clear all fourteen fields, record DataProviderRef or an
				// empty name, then store the value.
				ClearChoice(value == null ? "" : "DataProviderRef");

				if ( value == null)
					m_DataProviderRef = null;
				else
				{	
 					SetElementName(value, "DataProviderRef");
					m_DataProviderRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("DataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(DataflowRefType))]
		public DataflowRefType DataflowRef
		{
			get
			{
				return m_DataflowRef;
			}

			set
			{
				// Selecting a dataflow reference displaces any reference held before, whichever of
				// the fourteen it was.
				ClearChoice(value == null ? "" : "DataflowRef");

				if ( value == null)
					m_DataflowRef = null;
				else
				{	
 					SetElementName(value, "DataflowRef");
					m_DataflowRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("MetadataflowRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(MetadataflowRefType))]
		public MetadataflowRefType MetadataflowRef
		{
			get
			{
				return m_MetadataflowRef;
			}

			set
			{
				ClearChoice(value == null ? "" : "MetadataflowRef");

				if ( value == null)
					m_MetadataflowRef = null;
				else
				{	
 					SetElementName(value, "MetadataflowRef");
					m_MetadataflowRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("CodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(CodelistRefType))]
		public CodelistRefType CodelistRef
		{
			get
			{
				return m_CodelistRef;
			}

			set
			{
				// With a codelist reference stored here, ChoiceSelectedElement returns CodelistRef
				// until another setter runs.
				ClearChoice(value == null ? "" : "CodelistRef");

				if ( value == null)
					m_CodelistRef = null;
				else
				{	
 					SetElementName(value, "CodelistRef");
					m_CodelistRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("CategorySchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(CategorySchemeRefType))]
		public CategorySchemeRefType CategorySchemeRef
		{
			get
			{
				return m_CategorySchemeRef;
			}

			set
			{
				ClearChoice(value == null ? "" : "CategorySchemeRef");

				if ( value == null)
					m_CategorySchemeRef = null;
				else
				{	
 					SetElementName(value, "CategorySchemeRef");
					m_CategorySchemeRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("ConceptSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ConceptSchemeRefType))]
		public ConceptSchemeRefType ConceptSchemeRef
		{
			get
			{
				return m_ConceptSchemeRef;
			}

			set
			{
				ClearChoice(value == null ? "" : "ConceptSchemeRef");

				if ( value == null)
					m_ConceptSchemeRef = null;
				else
				{	
 					SetElementName(value, "ConceptSchemeRef");
					m_ConceptSchemeRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("OrganisationSchemeRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(OrganisationSchemeRefType))]
		public OrganisationSchemeRefType OrganisationSchemeRef
		{
			get
			{
				return m_OrganisationSchemeRef;
			}

			set
			{
				// A null value leaves the group empty even if some other reference was the one
				// selected.
				ClearChoice(value == null ? "" : "OrganisationSchemeRef");

				if ( value == null)
					m_OrganisationSchemeRef = null;
				else
				{	
 					SetElementName(value, "OrganisationSchemeRef");
					m_OrganisationSchemeRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(KeyFamilyRefType))]
		public KeyFamilyRefType KeyFamilyRef
		{
			get
			{
				return m_KeyFamilyRef;
			}

			set
			{
				// Choosing a key family reference drops any other reference held in the group.
				ClearChoice(value == null ? "" : "KeyFamilyRef");

				if ( value == null)
					m_KeyFamilyRef = null;
				else
				{	
 					SetElementName(value, "KeyFamilyRef");
					m_KeyFamilyRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("MetadataStructureRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(MetadataStructureRefType))]
		public MetadataStructureRefType MetadataStructureRef
		{
			get
			{
				return m_MetadataStructureRef;
			}

			set
			{
				ClearChoice(value == null ? "" : "MetadataStructureRef");

				if ( value == null)
					m_MetadataStructureRef = null;
				else
				{	
 					SetElementName(value, "MetadataStructureRef");
					m_MetadataStructureRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("HierarchicalCodelistRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(HierarchicalCodelistRefType))]
		public HierarchicalCodelistRefType HierarchicalCodelistRef
		{
			get
			{
				return m_HierarchicalCodelistRef;
			}

			set
			{
				// The recorded name matches the element name passed to SetElementName below, which
				// is what ChoiceSelectedElement later returns.
				ClearChoice(value == null ? "" : "HierarchicalCodelistRef");

				if ( value == null)
					m_HierarchicalCodelistRef = null;
				else
				{	
 					SetElementName(value, "HierarchicalCodelistRef");
					m_HierarchicalCodelistRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("StructureSetRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(StructureSetRefType))]
		public StructureSetRefType StructureSetRef
		{
			get
			{
				return m_StructureSetRef;
			}

			set
			{
				ClearChoice(value == null ? "" : "StructureSetRef");

				if ( value == null)
					m_StructureSetRef = null;
				else
				{	
 					SetElementName(value, "StructureSetRef");
					m_StructureSetRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("ProcessRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ProcessRefType))]
		public ProcessRefType ProcessRef
		{
			get
			{
				return m_ProcessRef;
			}

			set
			{
				// Clearing happens before the null test, so both branches start from an empty
				// group.
				ClearChoice(value == null ? "" : "ProcessRef");

				if ( value == null)
					m_ProcessRef = null;
				else
				{	
 					SetElementName(value, "ProcessRef");
					m_ProcessRef = value;
				}
			}
		}
 
		[ElementInfoChoiceClsOpt("ReportingTaxonomyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(ReportingTaxonomyRefType))]
		public ReportingTaxonomyRefType ReportingTaxonomyRef
		{
			get
			{
				return m_ReportingTaxonomyRef;
			}

			set
			{
				// Same clear-then-store order as every other setter in this group.
				ClearChoice(value == null ? "" : "ReportingTaxonomyRef");

				if ( value == null)
					m_ReportingTaxonomyRef = null;
				else
				{	
 					SetElementName(value, "ReportingTaxonomyRef");
					m_ReportingTaxonomyRef = value;
				}
			}
		}
		/// <summary>
		/// Returns the name recorded by the last setter call, such as KeyFamilyRef, or an empty
		/// string after Init or after any setter was given null.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{ 
				return _validElement;
			}
		}

		public override String Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; } }

		public override XmlObjectBase GetBase() { return this; }
	}

}
