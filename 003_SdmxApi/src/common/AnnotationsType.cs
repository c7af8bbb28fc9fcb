/*
 * Holds the list of Annotation child elements for an artefact in the SDMX common namespace.
 * Construction runs Init, which builds an empty typed collection. Callers fill it through the
 * Annotations property, and Clone builds a separate collection of cloned items.
 */
namespace SdmxApi.common
{
	using System;
	using System.Security.Permissions;


	using LiquidTechnologies.Runtime.Net20;

	/// <summary>
	/// Container for all annotations referencing a particular artefact
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "AnnotationsType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", 
	                  true, // ignoreable
	                  false  //ignorecase
	)]
	public class AnnotationsType : XmlCommonBase
	{
		// Element 'Annotation'
		protected XmlObjectCollection<AnnotationType> m_Annotations;


		public AnnotationsType() : base()
		{
			_elementName = "AnnotationsType";
			Init();
		} // constructor 


		/// <summary>
		/// Clone calls this constructor so that the copy keeps the original's element name instead
		/// of the default "AnnotationsType".
		/// </summary>
		public AnnotationsType(String elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		} //constructor


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Annotations = new XmlObjectCollection<AnnotationType>("Annotation", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", 1, -1 , false);
		} // Init


		public override object Clone()
		{
			AnnotationsType clone = new AnnotationsType(_elementName);
      // Each annotation is cloned before it is added, so editing the copy's items leaves the
      // originals untouched. The target is the empty collection that the copy's own Init created.
      foreach (AnnotationType x in m_Annotations) 
        clone.m_Annotations.Add((AnnotationType) x.Clone());
			return clone;
		} // clone 


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
			}
		} //Namespace


		/// <summary>
		/// A reference to additional information about the artefact
		/// being referenced
		/// </summary>
		[ElementInfoSeqClsColAttribute("Annotation", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<AnnotationType> Annotations
		{
			// The property has only a getter, so the collection object stays fixed for the
			// object's life. Callers change its contents, not the reference.
			get
			{ return m_Annotations;
			}
		} // Annotations


		public override String Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/common";
			}
		} //Namespace


		public override XmlObjectBase GetBase()
		{
			return this;
		} // GetBase



	} // AnnotationsType
} //SdmxApi.common
