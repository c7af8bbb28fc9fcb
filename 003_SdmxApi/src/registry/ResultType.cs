using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	/// <summary>
	/// Data can be supplied as an immediate reply, or through a
	/// Datasource.
	/// <br/>
	/// <b>Optional</b>: No
	///<br/>
	/// <b>XML element type</b>: Element
	///<br/>
	/// <b>Group</b>: None
	///<br/>
	/// <b>Default Namespace</b>: http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry
	///<br/>
	/// <b>Abstract</b>: No
	///<br/>
	
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "ResultType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
	public class ResultType : XmlCommonBase
	{
		protected SdmxApi.registry.DatasourceType	m_Datasource;
		protected SdmxApi.registry.ResultType_Choice	m_ResultType_Choice;



		/// <summary>
		/// Default constructor for ResultType. Use this if your element
		/// is named "ResultType".
		/// </summary>
		public ResultType()
		{
			this._elementName = "ResultType";

			Init();
		}

		/// <summary>
		/// Constructor for ResultType. Pass in the name of your element,
		/// if it's not "ResultType".
		/// </summary>
		public ResultType(string elementName)
		{
			this._elementName = elementName;

			Init();
		}

		/// <summary>
		/// Called by the constructors, this method has all the initialization code in it.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Datasource = null;
			// The choice object is created up front because it is mandatory, while Datasource
			// starts as null because it is optional.
			m_ResultType_Choice = new SdmxApi.registry.ResultType_Choice	("ResultType_Choice");

		}



		/// <summary>
		/// Clone this ResultType object (and all of its children).
		/// </summary>
		/// <returns>A deep copy of this ResultType object</returns>
		public override object Clone()
		{
			// The clone keeps the element name and deep-copies each member, leaving null members
			// null.
			SdmxApi.registry.ResultType retVal = new SdmxApi.registry.ResultType(this._elementName);
			retVal.m_Datasource = null;
			if (null != this.m_Datasource) retVal.m_Datasource = (SdmxApi.registry.DatasourceType)this.m_Datasource.Clone();
			// The member set by Init on the new object is cleared first, so a null choice in the
			// source gives a null choice in the copy.
			retVal.m_ResultType_Choice = null;
			if (null != this.m_ResultType_Choice) retVal.m_ResultType_Choice = (SdmxApi.registry.ResultType_Choice)this.m_ResultType_Choice.Clone();
			return retVal;
		}

		// This property returns the targetNamespace for the schema
		protected override string TargetNamespace {
			get {
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}


		/// <summary>
		/// Gets or sets this choice element
		/// </summary>
		[ElementInfoSeqClsOpt("Datasource", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.registry.DatasourceType))]
		public SdmxApi.registry.DatasourceType Datasource {
			get {
				return m_Datasource;
			}
			set {
				// Null removes the optional Datasource; a non-null value is renamed to
				// "Datasource" before it is stored.
				if (null == value) 
					m_Datasource = null;
				else {
					SetElementName(value, "Datasource");
					m_Datasource = value;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets this choice element. This element is not optional, so you must set it.
		/// </summary>
		[ElementInfoSeqClsMnd("ResultType_Choice", "", XmlObjectBase.XmlElementType.PseudoElement, typeof(SdmxApi.registry.ResultType_Choice), false)]
		public SdmxApi.registry.ResultType_Choice ResultType_Choice {
			get {
				return m_ResultType_Choice;
			}
			set {
				// The choice is mandatory, so null is refused; the value is stored without
				// renaming it, unlike the other members.
				Throw_IfPropertyIsNull(value, "ResultType_Choice");
				m_ResultType_Choice = value;
			}
		}
		

		public override string Namespace {
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry"; }
		}

		public override XmlObjectBase GetBase() {
			return this;
		}

	}
}
