/*
 * Models one process step of the SDMX 2.0 structure schema as an object that the Liquid runtime
 * maps to and from XML through the attributes on the class and its properties. Both constructors
 * set the element name and then run Init, which builds empty collections, each bound to its child
 * element name and the structure namespace. Steps nest: ProcessSteps holds further ProcessStepType
 * objects, and Clone copies that tree deeply by recursing into each child. The collections are
 * exposed by reference through getters only, so callers fill them in place, while Id and
 * Annotations pass through setters that adjust the value before storing it.
 */
using System.Xml.Schema;
using System.ComponentModel;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.structure
{
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ProcessStepType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", true, false)]
	public class ProcessStepType: XmlCommonBase
	{
		/// <summary>
		/// Init sets this to the empty string, so a new step has a zero-length Id rather than null.
		/// </summary>
		protected string m_Id;
		protected XmlObjectCollection<common.TextType> m_Names;
		protected XmlObjectCollection<common.TextType> m_Descriptions;
		protected XmlEnumTypeCollection<Enumerations.ObjectIDType> m_Inputs;
		protected XmlEnumTypeCollection<Enumerations.ObjectIDType> m_Outputs;
		protected XmlObjectCollection<common.TextType> m_Computations;
		protected XmlObjectCollection<TransitionType> m_Transitions;
		protected XmlObjectCollection<ProcessStepType> m_ProcessSteps;
		/// <summary>
		/// The only single optional child; null stands for no Annotations element, whereas the
		/// collections always exist and may simply be empty.
		/// </summary>
		protected common.AnnotationsType m_Annotations;

		public ProcessStepType(): base() 
		{
			_elementName = "ProcessStepType";
			this.Init();
		}

		public ProcessStepType(string elementName): base() 
		{
			_elementName = elementName;
			this.Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Id = "";
			// Names is created with a lower bound of 1 and every other collection with 0; each
			// uses -1 as its upper bound.
			m_Names = new XmlObjectCollection<common.TextType>("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 1, -1, false);
			m_Descriptions = new XmlObjectCollection<common.TextType>("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			// Input and Output hold enum values rather than objects, converted to and from text
			// through the ObjectIDTypeFromString and ObjectIDTypeToString methods named on
			// Enumerations.
			m_Inputs = new XmlEnumTypeCollection<Enumerations.ObjectIDType>("Input", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, typeof(Enumerations), "ObjectIDTypeFromString", "ObjectIDTypeToString");
			m_Outputs = new XmlEnumTypeCollection<Enumerations.ObjectIDType>("Output", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, typeof(Enumerations), "ObjectIDTypeFromString", "ObjectIDTypeToString");
			m_Computations = new XmlObjectCollection<common.TextType>("Computation", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_Transitions = new XmlObjectCollection<TransitionType>("Transition", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_ProcessSteps = new XmlObjectCollection<ProcessStepType>("ProcessStep", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", 0, -1, false);
			m_Annotations = null;
		}

		public override object Clone()
		{
			// Building the copy through the element-name constructor keeps the original element
			// name and runs Init, so the copy starts with empty collections that the loops below
			// fill.
			ProcessStepType objectClone = new ProcessStepType(_elementName);
			objectClone.m_Id = this.m_Id;
			foreach (common.TextType Name in this.m_Names)
			{
				objectClone.m_Names.Add((common.TextType) Name.Clone());
			}
			foreach (common.TextType Description in this.m_Descriptions)
			{
				objectClone.m_Descriptions.Add((common.TextType) Description.Clone());
			}
			// Enum values are value types and are added directly, while the TextType,
			// TransitionType and ProcessStepType entries are each cloned, so the copy shares no
			// child object with the original.
			foreach (Enumerations.ObjectIDType Input in this.m_Inputs)
			{
				objectClone.m_Inputs.Add(Input);
			}
			foreach (Enumerations.ObjectIDType Output in this.m_Outputs)
			{
				objectClone.m_Outputs.Add(Output);
			}
			foreach (common.TextType Computation in this.m_Computations)
			{
				objectClone.m_Computations.Add((common.TextType) Computation.Clone());
			}
			foreach (TransitionType Transition in this.m_Transitions)
			{
				objectClone.m_Transitions.Add((TransitionType) Transition.Clone());
			}
			foreach (ProcessStepType ProcessStep in this.m_ProcessSteps)
			{
				// Each child step runs this same Clone, so nested steps at every depth are copied.
				objectClone.m_ProcessSteps.Add((ProcessStepType) ProcessStep.Clone());
			}
			objectClone.m_Annotations = null;
			if (this.m_Annotations != null) objectClone.m_Annotations = (common.AnnotationsType) this.m_Annotations.Clone();
			return objectClone;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure";
			}
		}

		[AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get
			{
				return m_Id;
			}

			set
			{
				// Whitespace handling runs before the restriction check, so the pattern in the
				// attribute above is tested against the exact value that gets stored.
				value = WhitespaceUtils.Preserve(value);
				CheckAttributeRestriction(0, value);
				m_Id = value;
			}
		}

		/// <summary>
		/// There is no setter: callers add or remove names on the collection Init created.
		/// </summary>
		[ElementInfoSeqClsColAttribute("Name", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<common.TextType> Names
		{
			get
			{
				return m_Names;
			}
		}

		[ElementInfoSeqClsColAttribute("Description", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<common.TextType> Descriptions
		{
			get
			{
				return m_Descriptions;
			}
		}

		[ElementInfoSeqEnumColAttribute("Input", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]
		public XmlEnumTypeCollection<Enumerations.ObjectIDType> Inputs
		{
			get
			{
				return m_Inputs;
			}
		}

		[ElementInfoSeqEnumColAttribute("Output", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure")]
		public XmlEnumTypeCollection<Enumerations.ObjectIDType> Outputs
		{
			get
			{
				return m_Outputs;
			}
		}

		[ElementInfoSeqClsColAttribute("Computation", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<common.TextType> Computations
		{
			get
			{
				return m_Computations;
			}
		}

		[ElementInfoSeqClsColAttribute("Transition", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<TransitionType> Transitions
		{
			get
			{
				return m_Transitions;
			}
		}

		[ElementInfoSeqClsColAttribute("ProcessStep", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element)]
		public XmlObjectCollection<ProcessStepType> ProcessSteps
		{
			get
			{
				return m_ProcessSteps;
			}
		}

		[ElementInfoSeqClsOptAttribute("Annotations", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/structure", XmlElementType.Element, typeof(common.AnnotationsType))]
		public common.AnnotationsType Annotations
		{
			get
			{
				return m_Annotations;
			}

			set
			{
				if (value == null)
					m_Annotations = null;
				else
				{
					// Renames the passed object so it is written under the Annotations element
					// whatever name it had before; the caller's object itself is changed, not a
					// copy.
					SetElementName(value, "Annotations");
					m_Annotations = value;
				}
			}
		}


		/// <summary>
		/// Returns the same namespace string as TargetNamespace.
		/// </summary>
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
