/*
 * Binds an empty Group element in the utility namespace that has no attributes or children, so an
 * instance holds only its element name. It implements IGroupType, Init only resets the
 * registration indicator, and Clone returns a new Group with the same element name.
 */
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.utility;
using SdmxApi.utility;
namespace SdmxApi.utility
{
      [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility", true, true)]
      public class Group : XmlCommonBase, IGroupType
      {

            #region Constructors
            public Group()
            {
                  _elementName = "Group";
                  Init();
            }
            public Group(string elementName)
            {
                  _elementName = elementName;
                  Init();
            }
            #endregion

            #region IXmlObject Members
            protected override void Init()
            {
                  Registration.iRegistrationIndicator = 0;
            }

            /// <summary>
            /// The class declares no fields, so a new instance with the same element name is all
            /// Clone has to produce.
            /// </summary>
            public override object Clone()
            {
                  Group newC = new Group(_elementName);
                  return newC;
            }

            protected override string TargetNamespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility";
                  }
            }
            #endregion

            #region Properties
            #region Common Library Properties

            /// <summary>
            /// Returns the same utility namespace as TargetNamespace, so the element and its
            /// content report one namespace.
            /// </summary>
            public override string Namespace
            {
                  get
                  {
                        return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/utility";
                  }
            }

            /// <summary>
            /// Returns this object itself as the XmlObjectBase used by the base class machinery.
            /// </summary>
            public override XmlObjectBase GetBase()
            {
                  return this;
            }
            #endregion
            #endregion

      }
}
