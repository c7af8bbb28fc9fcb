#pragma warning disable 1591
#pragma warning disable 1570
#pragma warning disable 1573

namespace SdmxApi.compact
{

  /// <summary>
  /// Interface for the SDMX type "Obs" that this element is based on.
  /// </summary>
  public interface IObsType : LiquidTechnologies.Runtime.Net20.XmlObjectInterface, System.ICloneable
	{
	}


  /// <summary>
  /// Class for all data conforming to SDMX element "Obs" and SDMX TYPE "ObsType".
  /// </summary>
	[LiquidTechnologies.Runtime.Net20.XmlObjectInfo(LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.Net20.XmlObjectBase.XmlElementType.Element, "Obs", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact", true, true)]
  public class Obs : global::SdmxApi.XmlCommonBase, SdmxApi.compact.IObsType
  {
    #region Public Constants
		#endregion
		
    #region Protected Fields
		#endregion

    #region Constructors & Init

    /// <summary>
    /// Create a new Obs. The C# type of the new object is derived from the value of the XSI:TYPE attribute of the .XML element being parsed.
    /// </summary>	
    public Obs() { _elementName = "Obs"; Init(); }

    /// <summary>
    /// Create a new Obs.
    /// </summary>	
    /// <param name="elementName"> The name to use for the attribute when generating .XML</param>
    /// <remarks>More efficient than using the default constructor and setting the name afterwards</remarks>	
    public Obs(string elementName) { _elementName = elementName; Init(); }

    /// <summary> 
    /// Reset all array elements and optional elements to the unset state 
    /// </summary> 
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
    }

    /// <summary> 
    /// Create a new Obs that represents the same .NET object as this one 
    /// </summary> 
    /// <returns>A new object that represents the same .NET object as this one </returns> 
    public override object Clone()
    {
      // Obs declares no fields of its own, so a new instance with the same element name is the
      // whole copy.
      Obs el = new Obs(this._elementName);
      // Nothing else needs copying: Init sets no content for this type.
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
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact";
      }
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
        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/compact";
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
