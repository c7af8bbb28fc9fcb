/*
 * Models one mapping between two structures in the SDMX structure namespace. Init sets up an id
 * attribute that starts as "" and an optional isExtension attribute with a presence flag. It also
 * creates the Name and Description text collections, two choice objects, a ComponentMap
 * collection, and an Annotations child that starts null. Clone copies the scalar fields and
 * deep-clones every collection item, choice and annotation block, so the copy shares no child
 * objects with the original.
 */
namespace SdmxApi.structure
{
	using System;
	using System.Security.Permissions;


	using LiquidTechnologies.Runtime.Net20;

	/// <summary>
	/// Defines a mapping between two concepts, two codelists or two concepts
	/// which use codelists as their representation
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "StructureMapType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 
	                  false, // ignoreable
	                  false  //ignorecase
	)]
	public class StructureMapType : XmlCommonBase
	{
		// Element 'Name'
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Names;

		// Element 'Description'
		protected XmlObjectCollection<SdmxApi.common.TextType> m_Descriptions;

		/// <summary>
		/// This is the presence flag for the isExtension attribute. While it is false the
		/// IsExtension getter throws, and m_IsExtension stays false.
		/// </summary>
		protected bool m_IsValidIsExtension;
		protected bool m_IsExtension;
		/// <summary>
		/// Unlike the optional values, the id has no presence flag. It is "" until set, and its
		/// getter never throws.
		/// </summary>
		protected string m_Id;
		protected StructureMapType_Choice m_StructureMapType_Choice;
		protected StructureMapType_ChoiceA m_StructureMapType_ChoiceA;

		// Element 'ComponentMap'
		protected XmlObjectCollection<ComponentMapType> m_ComponentMaps;

		protected SdmxApi.common.AnnotationsType m_Annotations;


		public StructureMapType() : base()
		{
			_elementName = "StructureMapType";
			Init();
		} // constructor 


		public StructureMapType(String elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		} //constructor


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_IsExtension = false;
			m_IsValidIsExtension = false;
			m_Id = "";
			m_Names = new XmlObjectCollection<SdmxApi.common.TextType>( "Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
			m_Descriptions = new XmlObjectCollection<SdmxApi.common.TextType>( "Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			// Both choice objects exist from construction on, and their setters reject null, so
			// their getters never return null.
			m_StructureMapType_Choice = new StructureMapType_Choice("StructureMapType_Choice");
			m_StructureMapType_ChoiceA = new StructureMapType_ChoiceA("StructureMapType_ChoiceA");
			m_ComponentMaps = new XmlObjectCollection<ComponentMapType>("ComponentMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1 , false);
			// Annotations starts absent as null, unlike the collections, which always exist even
			// when empty.
			m_Annotations = null;
		} // Init


		public override object Clone()
		{
			StructureMapType clone = new StructureMapType(_elementName);
			clone.m_IsExtension = m_IsExtension;
			clone.m_IsValidIsExtension = m_IsValidIsExtension;
			clone.m_Id = m_Id;
      // Each TextType is cloned into the collections that Init created for the copy, keeping item
      // order.
      foreach (SdmxApi.common.TextType x in m_Names) 
        clone.m_Names.Add((SdmxApi.common.TextType) x.Clone());
      foreach (SdmxApi.common.TextType x in m_Descriptions) 
        clone.m_Descriptions.Add((SdmxApi.common.TextType) x.Clone());
			// The null reset and check match the Annotations handling below. For the choices the
			// source is always non-null, since Init creates them and their setters reject null.
			clone.m_StructureMapType_Choice = null;
			if (m_StructureMapType_Choice != null) clone.m_StructureMapType_Choice = (StructureMapType_Choice) m_StructureMapType_Choice.Clone();
			clone.m_StructureMapType_ChoiceA = null;
			if (m_StructureMapType_ChoiceA != null) clone.m_StructureMapType_ChoiceA = (StructureMapType_ChoiceA) m_StructureMapType_ChoiceA.Clone();
      foreach (ComponentMapType x in m_ComponentMaps) 
        clone.m_ComponentMaps.Add((ComponentMapType) x.Clone());
			clone.m_Annotations = null;
			// Annotations stays null in the clone when it is absent in the original. Otherwise the
			// whole block is cloned, including each annotation.
			if (m_Annotations != null) clone.m_Annotations = (SdmxApi.common.AnnotationsType) m_Annotations.Clone();
			return clone;
		} // clone 


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		} //Namespace


		/// <summary>
		/// When true, indicates that this mapping has been extended from the
		/// original, and cannot be registered from a StructureMaps in the
		/// registry
		/// </summary>
		[AttributeInfoPrimitiveAttribute("isExtension", "", "IsValidIsExtension", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool IsExtension
		{
			get
			{
				// isExtension is optional. Reading it before it is set, or after
				// IsValidIsExtension is set to false, throws instead of returning false.
				if (!m_IsValidIsExtension) throw new LtInvalidStateException("The Property isExtension is not valid. Set isExtensionValid = true");
				return m_IsExtension;
			}
			set
			{
				m_IsValidIsExtension = true;
				m_IsExtension = value;
			}
		} // IsExtension


		public bool IsValidIsExtension
		{
			get {return m_IsValidIsExtension;}
			set
			{
				// Flipping the flag first assigns IsExtension = false, which marks it present, and
				// then stores the requested flag. So IsValidIsExtension = true yields a present
				// false, and IsValidIsExtension = false yields an absent false.
				if (value != m_IsValidIsExtension)
				{
					IsExtension = false;
					m_IsValidIsExtension = value;
				}
			}
		} //IsValidIsExtension


		/// <summary>
		/// The identifier of the StructureMap (must be unique within agency)
		/// </summary>
		[AttributeInfoPrimitiveAttribute("id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "([A-Z]|[a-z]|\\*|@|[0-9]|_|$|\\-)*", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				// For this attribute the value is preserved first and then checked with
				// restriction index 1.
				value = WhitespaceUtils.Preserve(value);
				CheckAttributeRestriction(1, value);
				m_Id = value;
			}
		} // Id


		/// <summary>
		/// The name (or description) of the StructureMap
		/// </summary>
		[ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Names
		{
			get
			{ return m_Names;
			}
		} // Names


		/// <summary>
		/// A free-format description of the StructureMap
		/// </summary>
		[ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SdmxApi.common.TextType> Descriptions
		{
			get
			{ return m_Descriptions;
			}
		} // Descriptions


		[ElementInfoSeqClsMndAttribute("StructureMapType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(StructureMapType_Choice), false)]
		public StructureMapType_Choice StructureMapType_Choice
		{
			get
			{
				return m_StructureMapType_Choice;
			}
			set
			{
				// Throw_IfPropertyIsNull refuses a null choice, which keeps the rule that both
				// choice fields are always set.
				Throw_IfPropertyIsNull(value, "StructureMapType_Choice");
				m_StructureMapType_Choice = value;
			}
		} // StructureMapType_Choice


		[ElementInfoSeqClsMndAttribute("StructureMapType_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(StructureMapType_ChoiceA), false)]
		public StructureMapType_ChoiceA StructureMapType_ChoiceA
		{
			get
			{
				return m_StructureMapType_ChoiceA;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "StructureMapType_ChoiceA");
				m_StructureMapType_ChoiceA = value;
			}
		} // StructureMapType_ChoiceA


		/// <summary>
		/// A mapping within a StructureMap
		/// </summary>
		[ElementInfoSeqClsColAttribute("ComponentMap", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<ComponentMapType> ComponentMaps
		{
			get
			{ return m_ComponentMaps;
			}
		} // ComponentMaps


		/// <summary>
		/// Additional attributes related to the StructureMap
		/// </summary>
		[ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.common.AnnotationsType))]
		public SdmxApi.common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}
			set
			{
				// Assigning null removes the Annotations block. Any other value is first renamed
				// to "Annotations" with SetElementName, because an AnnotationsType built with its
				// default constructor carries the element name "AnnotationsType".
				if (value == null)
				{  m_Annotations = null;
				}
				else
				{ SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		} // Annotations


		public override String Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		} //Namespace


		public override XmlObjectBase GetBase()
		{
			return this;
		} // GetBase



	} // StructureMapType
} //SdmxApi.structure
