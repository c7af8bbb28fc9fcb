/*
 * Holds a dataflow condition in the SDMX query namespace with three optional string child
 * elements: AgencyID, ID and Version. Each is stored as a value plus a presence flag, and the
 * getters throw until that flag is set. The setters and IsValid toggles follow the same reset
 * pattern as other types in this code base.
 */
using System;
using LiquidTechnologies.Runtime.Net20;
#pragma warning disable 108, 109, 114, 81000, 162, 219, 414

namespace SdmxApi.query
{
	#region DataflowWhereType

	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DataflowWhereType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", true, false)]
	public class DataflowWhereType : XmlCommonBase
	{	

		/// <summary>
		/// Each child value is paired with a flag, since an empty string is accepted by the setters
		/// and still counts as present.
		/// </summary>
		protected bool m_IsValidAgencyID;
		protected string m_AgencyID;
		protected bool m_IsValidID;
		protected string m_ID;
		protected bool m_IsValidVersion;
		protected string m_Version;

		#region Constructors

		public DataflowWhereType()
		{
			_elementName = "DataflowWhereType";
			Init();
		}

		public DataflowWhereType(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Local Methods

		/// <summary>
		/// Sets all three values to empty strings and marks them absent, for both constructors.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_AgencyID = "";
			m_IsValidAgencyID = false;
			m_ID = "";
			m_IsValidID = false;
			m_Version = "";
			m_IsValidVersion = false;
		}

		/// <summary>
		/// Copies all three value and flag pairs; the strings can be shared because they are
		/// immutable.
		/// </summary>
		public override Object Clone()
		{
			DataflowWhereType obj = new DataflowWhereType(_elementName);

			obj.m_AgencyID = m_AgencyID;
			obj.m_IsValidAgencyID = m_IsValidAgencyID;
			obj.m_ID = m_ID;
			obj.m_IsValidID = m_IsValidID;
			obj.m_Version = m_Version;
			obj.m_IsValidVersion = m_IsValidVersion;
			return obj;
		}

		#endregion

		#region Properties

		protected override string TargetNamespace
		{ 
			get { return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query"; }
		}

		#region AgencyID

		/// <summary>
		/// Maps AgencyID as an optional element whose presence is given by IsValidAgencyID, with no
		/// pattern restriction.
		/// </summary>
		[ElementInfoSeqPrimOpt("AgencyID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidAgencyID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string AgencyID
		{
			get
			{
				if (m_IsValidAgencyID == false)
					throw new LtInvalidStateException("The Property AgencyID is not valid. Set AgencyIDValid = true");
				return m_AgencyID;
			}
			set 
			{
				// Whitespace is preserved and no restriction check runs, unlike the ID attributes
				// of DataSet.
				value = WhitespaceUtils.Preserve(value);
				m_IsValidAgencyID = true;
				m_AgencyID = value;
			}
		}

		/// <summary>
		/// Setting false clears the value to empty and marks it absent; setting the current flag
		/// value leaves the value untouched.
		/// </summary>
		public bool IsValidAgencyID
		{
			get { return m_IsValidAgencyID; }
			set
			{
				if (value != m_IsValidAgencyID)
				{
					this.AgencyID = "";
					m_IsValidAgencyID = value;
				}
			}
		}

		#endregion

		#region ID

		[ElementInfoSeqPrimOpt("ID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string ID
		{
			get
			{
				if (m_IsValidID == false)
					throw new LtInvalidStateException("The Property ID is not valid. Set IDValid = true");
				return m_ID;
			}
			set 
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidID = true;
				m_ID = value;
			}
		}

		public bool IsValidID
		{
			get { return m_IsValidID; }
			set
			{
				if (value != m_IsValidID)
				{
					this.ID = "";
					m_IsValidID = value;
				}
			}
		}

		#endregion

		#region Version

		[ElementInfoSeqPrimOpt("Version", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query", "IsValidVersion", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Version
		{
			get
			{
				if (m_IsValidVersion == false)
					throw new LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
				return m_Version;
			}
			set 
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidVersion = true;
				m_Version = value;
			}
		}

		public bool IsValidVersion
		{
			get { return m_IsValidVersion; }
			set
			{
				if (value != m_IsValidVersion)
				{
					this.Version = "";
					m_IsValidVersion = value;
				}
			}
		}

		#endregion


		#region Serialization


		/// <summary>
		/// Must match the query namespace URI in TargetNamespace and the class attribute.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/query";
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Returns this object itself as its XmlObjectBase view.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

		#endregion

	}

	#endregion

}
