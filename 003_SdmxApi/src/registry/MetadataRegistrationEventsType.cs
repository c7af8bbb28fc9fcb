#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1573

namespace SdmxApi.registry
{

  /// <summary>
  /// Class for the SDMX element "MetadataRegistrationEventsType".
  /// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "MetadataRegistrationEventsType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
  public class MetadataRegistrationEventsType : global::SdmxApi.XmlCommonBase
  {
    #region Public Constants
		#endregion
		
    #region Protected Fields
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_AllEventsIDs;
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_DataProviderIDs;
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_ProvisionAgreementIDs;
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_MetadataflowIDs;
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_MetadatastructureIDs;
		protected global::SdmxApi.XmlSimpleTypeCollection<string> m_CategoryIDs;
		#endregion

    #region Constructors & Init

    /// <summary>
    /// Create a new MetadataRegistrationEventsType. The C# type of the new object is derived from the value of the XSI:TYPE attribute of the .XML element being parsed.
    /// </summary>	
    public MetadataRegistrationEventsType() { _elementName = "MetadataRegistrationEventsType"; Init(); }

    /// <summary>
    /// Create a new MetadataRegistrationEventsType.
    /// </summary>	
    /// <param name="elementName"> The name to use for the attribute when generating .XML</param>
    /// <remarks>More efficient than using the default constructor and setting the name afterwards</remarks>	
    public MetadataRegistrationEventsType(string elementName) { _elementName = elementName; Init(); }

    /// <summary> 
    /// Reset all array elements and optional elements to the unset state 
    /// </summary> 
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      // Each list has a minimum of 0 and a maximum of -1, so an empty list is valid. Items are
      // plain strings kept with whitespace preserved and no pattern or length rules. Each
      // collection carries its own element name and namespace, which the items are written with.
      this.m_AllEventsIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("AllEventsID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
      this.m_DataProviderIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("DataProviderID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
      this.m_ProvisionAgreementIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("ProvisionAgreementID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
      this.m_MetadataflowIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("MetadataflowID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
      this.m_MetadatastructureIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("MetadatastructureID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
      this.m_CategoryIDs = new global::SdmxApi.XmlSimpleTypeCollection<string>("CategoryID",  "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", LiquidTechnologies.Runtime.Net20.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net20.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net20.PrimitiveRestrictions(null, -1, -1, null, null, null, null, -1));
    }

    /// <summary> 
    /// Create a new MetadataRegistrationEventsType that represents the same .NET object as this one 
    /// </summary> 
    /// <returns>A new object that represents the same .NET object as this one </returns> 
    public override object Clone()
    {
      MetadataRegistrationEventsType el = new MetadataRegistrationEventsType(this._elementName);



      // The copy gets fresh collections from its constructor, and only the strings are added. The
      // two objects therefore never share a list. Order and duplicates are kept as they are.
      foreach( string tmp in m_AllEventsIDs  ) el.m_AllEventsIDs.Add( tmp) ;
      foreach( string tmp in m_DataProviderIDs  ) el.m_DataProviderIDs.Add( tmp) ;
      foreach( string tmp in m_ProvisionAgreementIDs  ) el.m_ProvisionAgreementIDs.Add( tmp) ;
      foreach( string tmp in m_MetadataflowIDs  ) el.m_MetadataflowIDs.Add( tmp) ;
      foreach( string tmp in m_MetadatastructureIDs  ) el.m_MetadatastructureIDs.Add( tmp) ;
      // Categories are copied last, but each list is separate, so the order of these loops does
      // not affect the result.
      foreach( string tmp in m_CategoryIDs  ) el.m_CategoryIDs.Add( tmp) ;

      return el;
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the namespace for this type as a string.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }

    /// <summary>
    /// Get the array AllEventsID. 
    ///Unique identifiers for the event of structures being registered at the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("AllEventsID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> AllEventsIDs
    {
      // Get-only: a caller cannot replace the collection, only add to or remove from it, so the
      // name and rules set in Init always stay with it.
      get { return m_AllEventsIDs; }
    }

    /// <summary>
    /// Get the array DataProviderID. 
    ///Unique identifiers for the Data Provider being registered in the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("DataProviderID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> DataProviderIDs
    {
      // The returned collection is the live list. Changes through it go straight into the
      // document.
      get { return m_DataProviderIDs; }
    }

    /// <summary>
    /// Get the array ProvisionAgreementID. 
    ///Unique identifiers for the Provision Agreement being registered in the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("ProvisionAgreementID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> ProvisionAgreementIDs
    {
      get { return m_ProvisionAgreementIDs; }
    }

    /// <summary>
    /// Get the array MetadataflowID. 
    ///Unique identifiers for the Metadataflow being registered in the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("MetadataflowID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> MetadataflowIDs
    {
      get { return m_MetadataflowIDs; }
    }

    /// <summary>
    /// Get the array MetadatastructureID. 
    ///Unique identifiers for the Metadatastructure being registered in the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("MetadatastructureID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> MetadatastructureIDs
    {
      get { return m_MetadatastructureIDs; }
    }

    /// <summary>
    /// Get the array CategoryID. 
    ///Unique identifiers for the Categories being registered in the registry through submission of the registration request documents.
    /// </summary>
    [LiquidTechnologies.Runtime.Net20.ElementInfoSeqPrimCol("CategoryID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry")]
    public global::SdmxApi.XmlSimpleTypeCollection<string> CategoryIDs
    {
      // An empty collection is normal and simply writes no CategoryID elements.
      get { return m_CategoryIDs; }
    }


    #endregion

    #region Methods
    /// <summary>
    /// Gets the namespace for this type as a string.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
      }
    }

    /// <summary>
    /// Allows top level methods to be called without holding a reference to the corresponding class
    /// </summary>
    /// <returns>The XmlObjectBase that represents an object deriving from this type</returns>
    public override LiquidTechnologies.Runtime.Net20.XmlObjectBase GetBase()
    {
        return this;
    }

    #endregion
  }
}

#pragma warning restore 1591
#pragma warning restore 1570
#pragma warning restore 1573
