using System;
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry
{
	 //class definition for the complex type ValidityPeriodType
	[XmlObjectInfo( XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ValidityPeriodType", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
	public class ValidityPeriodType : XmlCommonBase
	{
		 //instantiate the ValidityPeriodType class
		public ValidityPeriodType()
		{
			_elementName = "ValidityPeriodType";
			Init();
		}

		//instantiate the ValidityPeriodType class using the specified elementname to underpin the class
		public ValidityPeriodType(String elementName)
		{
			_elementName = elementName;
			Init();
		}

		//start of state information used by the class
		#region Object State
		//component member variables for the element
		protected XmlDateTime  m_StartDate;
		protected XmlDateTime  m_EndDate;

		//end of state information
		#endregion

		//initialise the variables of this class
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			//initialise management structures
			m_StartDate = new XmlDateTime(XmlDateTime.DateType.dateTime);
			m_EndDate = new XmlDateTime(XmlDateTime.DateType.dateTime);
		}

		//clone this object
		public override object Clone()
		{
			ValidityPeriodType objClone = new ValidityPeriodType(_elementName);

			// Both dates are mandatory and always non-null, so they are cloned without null
			// checks.
			objClone.m_StartDate = (XmlDateTime) this.m_StartDate.Clone();
			objClone.m_EndDate = (XmlDateTime) this.m_EndDate.Clone();

			return objClone;
		}

		//targetnamespace property
		protected override String TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			}
		}

		//indexer property for the element StartDate
		[ElementInfoSeqPrimMnd("StartDate", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public XmlDateTime StartDate
		{
			get
			{
				return m_StartDate;
			}
			set
			{
				// The stored XmlDateTime is kept and only its value is overwritten, with its
				// original DateTime type. Callers holding StartDate therefore see the change, and
				// the date kind cannot be changed through this setter.
				m_StartDate.SetDateTime(value, m_StartDate.Type);
			}
		}

		//indexer property for the element EndDate
		[ElementInfoSeqPrimMnd("EndDate", @"http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_datetime, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public XmlDateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				// The same rule applies to EndDate: the existing object is updated in place with
				// its original type rather than replaced.
				m_EndDate.SetDateTime(value, m_EndDate.Type);
			}
		}

		 //allow access to this instance as its base xml object type
		 //return this instance as its base
		 public override XmlObjectBase GetBase()
		{
			return this;
		}

		//this namespace property
		 public override String Namespace
		 {
			 get
			 {
				 return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
			 }
		 }
	}
}
