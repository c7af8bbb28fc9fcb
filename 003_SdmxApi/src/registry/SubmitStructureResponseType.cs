/*
 * Models the response to a structure submission: a registry-namespace element holding a list of
 * SubmissionResult children. Init creates the empty typed collection, and the read-only
 * SubmissionResults property exposes it for filling. Clone makes a deep copy by cloning each
 * result into the new object's own collection.
 */
namespace SdmxApi.registry
{
	using System;
	using System.Security.Permissions;


	using LiquidTechnologies.Runtime.Net20;

	/// <summary>
	/// Structure of the response from submitting structures
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "SubmitStructureResponseType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 
	                  true, // ignoreable
	                  false  //ignorecase
	)]
	public class SubmitStructureResponseType : XmlCommonBase
	{
		// Element 'SubmissionResult'
		protected XmlObjectCollection<SubmissionResultType> m_SubmissionResults;


		public SubmitStructureResponseType() : base()
		{
			_elementName = "SubmitStructureResponseType";
			Init();
		} // constructor 


		/// <summary>
		/// Clone calls this constructor with the current element name, so the copy serializes under
		/// the same name as the original.
		/// </summary>
		public SubmitStructureResponseType(String elementName)
			: base()
		{
			_elementName = elementName;
			Init();
		} //constructor


		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			// The collection is created fresh on every Init, so each instance, including a clone,
			// owns its own collection.
			m_SubmissionResults = new XmlObjectCollection<SubmissionResultType>("SubmissionResult", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 1, -1 , false);
		} // Init


		public override object Clone()
		{
			SubmitStructureResponseType clone = new SubmitStructureResponseType(_elementName);
      // Results are cloned one by one in order, which keeps their sequence. The copy shares no
      // result objects with the original.
      foreach (SubmissionResultType x in m_SubmissionResults) 
        clone.m_SubmissionResults.Add((SubmissionResultType) x.Clone());
			return clone;
		} // clone 


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		} //Namespace


		/// <summary>
		/// One submission result for each registry asked to submission structures to
		/// </summary>
		[ElementInfoSeqClsColAttribute("SubmissionResult", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element)]
		public XmlObjectCollection<SubmissionResultType> SubmissionResults
		{
			// The collection reference never changes after Init; results are added or removed
			// through it.
			get
			{ return m_SubmissionResults;
			}
		} // SubmissionResults


		public override String Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		} //Namespace


		public override XmlObjectBase GetBase()
		{
			return this;
		} // GetBase



	} // SubmitStructureResponseType
} //SdmxApi.registry
