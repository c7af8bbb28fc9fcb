/*
 * Represents a structure-map choice between a key family reference and a metadata structure
 * reference, and its setters keep at most one of the two. Each setter calls ClearChoice to null
 * both fields and to record the chosen element name, or an empty string for null. The setter then
 * stores its value, and ChoiceSelectedElement reports the recorded name. Clone copies whichever
 * reference is held, together with the recorded name.
 */
using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "StructureMapType_Choice", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", false, false)]
	public class StructureMapType_Choice : XmlCommonBase
	{
		protected KeyFamilyRefType m_KeyFamilyRef;
		protected MetadataStructureRefType m_MetadataStructureRef;
		protected string _validElement;

		public StructureMapType_Choice() 
		{ 
			_elementName = "StructureMapType_Choice";
			Init();
		}

		public StructureMapType_Choice(string elementName) 
		{ 
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_KeyFamilyRef = null;
			m_MetadataStructureRef = null;
 			_validElement = "";
		}

		/// <summary>
		/// This must run before a setter stores its value, because it nulls both fields. For
		/// example, with a key family held, setting MetadataStructureRef clears it and records
		/// MetadataStructureRef, and then the setter stores the new reference.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_KeyFamilyRef = null;
			m_MetadataStructureRef = null;
			_validElement = selectedElement;
		}

		public override Object Clone()
		{
			StructureMapType_Choice objNew = new StructureMapType_Choice(_elementName);
			objNew.m_KeyFamilyRef = null;
			if ( m_KeyFamilyRef != null ) objNew.m_KeyFamilyRef = (KeyFamilyRefType) m_KeyFamilyRef.Clone();
			objNew.m_MetadataStructureRef = null;
			if ( m_MetadataStructureRef != null ) objNew.m_MetadataStructureRef = (MetadataStructureRefType) m_MetadataStructureRef.Clone();
			// Carrying the name across keeps the copy's ChoiceSelectedElement matching its cloned
			// reference.
			objNew._validElement = _validElement;
			return objNew;
		}

		protected override string TargetNamespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }

		[ElementInfoChoiceClsOpt("KeyFamilyRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(KeyFamilyRefType))]
		public KeyFamilyRefType KeyFamilyRef
		{
			get
			{
				return m_KeyFamilyRef;
			}

			set
			{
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
 
		[ElementInfoChoiceClsOpt("MetadataStructureRef", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(MetadataStructureRefType))]
		public MetadataStructureRefType MetadataStructureRef
		{
			get
			{
				return m_MetadataStructureRef;
			}

			set
			{
				// Assigning null here also clears a held KeyFamilyRef and leaves
				// ChoiceSelectedElement empty.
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
		/// <summary>
		/// Returns KeyFamilyRef or MetadataStructureRef for the last non-null assignment, or an
		/// empty string after Init or a null assignment.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{ 
				return _validElement;
			}
		}

		public override String Namespace { get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure"; } }

		public override XmlObjectBase GetBase() { return this; }
	}

}
