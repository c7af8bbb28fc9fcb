/*
 * Models an SDMX generic metadata message as an object holding two children, a header and a
 * metadata set, which Init creates so that every new instance starts with both present. The
 * XmlObjectInfo attribute and the attributes on each property give the element names and
 * namespaces for the XML mapping. Clone builds a deep copy through each child's own Clone.
 */
namespace SdmxApi.message
{
	using LiquidTechnologies.Runtime.Net20;
	using Conversions = LiquidTechnologies.Runtime.Net20.Conversions;
	using WhitespaceUtils = LiquidTechnologies.Runtime.Net20.WhitespaceUtils;
	#region Namespace Documentation

	#endregion
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "GenericMetadata", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", true, true)]
	public class GenericMetadata : XmlCommonBase, IMessageType
	{
		#region Member Variables
		
		protected HeaderType m_Header;
		protected SdmxApi.genericmetadata.MetadataSet m_MetadataSet;
		#endregion
		
		#region GenericMetadata Constructors
		/// <summary>
		/// The default constructor uses GenericMetadata as the element name. The string overload
		/// lets the element appear under another name.
		/// </summary>
		public GenericMetadata()
		{
			_elementName = "GenericMetadata";
			Init();
		}
		
		public GenericMetadata(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		#endregion

		#region Init Method
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Each child is built with its own element name, so either constructor yields an
			// object that already holds a header and a metadata set.
			m_Header = new HeaderType("Header");
			m_MetadataSet = new SdmxApi.genericmetadata.MetadataSet("MetadataSet");
		}
		#endregion

		#region Clone Method
		public override object Clone()
		{
			GenericMetadata newO = new GenericMetadata(_elementName);
			
			// newO already got fresh children from Init. They are cleared first, so a null child
			// in the source stays null in the copy instead of keeping a default one.
			newO.m_Header = null;
			if (this.m_Header != null)
				newO.m_Header = (HeaderType) m_Header.Clone();
			
			newO.m_MetadataSet = null;
			if (this.m_MetadataSet != null)
				newO.m_MetadataSet = (SdmxApi.genericmetadata.MetadataSet) m_MetadataSet.Clone();
			
			return newO;
		}
		#endregion
		#region TargetNamespace
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
			}
		}
		#endregion

		#region Header Property
		[ElementInfoSeqClsMnd("Header", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XmlObjectBase.XmlElementType.Element, typeof(HeaderType), true)]
		public HeaderType Header
		{
			get
			{
				return m_Header;
			}
			set
			{
				// The incoming header is renamed to Header before it is stored, whatever name it
				// was built with. The MetadataSet setter does no such renaming.
				Throw_IfPropertyIsNull(value, "Header");
				if (value != null) SetElementName(value, "Header");
				m_Header = value;
			}
		}
		#endregion
		#region MetadataSet Property
		/// <summary>
		/// This child is declared in the genericmetadata namespace, while the message and its
		/// header use the message namespace.
		/// </summary>
		[ElementInfoSeqClsMnd("MetadataSet", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/genericmetadata", XmlObjectBase.XmlElementType.Element, typeof(SdmxApi.genericmetadata.MetadataSet), true)]
		public SdmxApi.genericmetadata.MetadataSet MetadataSet
		{
			get
			{
				return m_MetadataSet;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "MetadataSet");
				m_MetadataSet = value;
			}
		}
		#endregion

		#region Namespace Property
		public override string Namespace
		{
			get
			{
				return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message";
			}
		}
		#endregion
		#region GetBase Method
		public override XmlObjectBase GetBase() // Given an XmlObjectBase this method returns the base XmlObject
		{
			return this;
		}
		#endregion
	}
}
