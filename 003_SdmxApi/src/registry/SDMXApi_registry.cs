/*
 * Two classes that a serialization runtime binds to XML elements in the registry namespace.
 * SubmitProvisioningRequestType holds a collection of SubmitProvisioningRequestType_Group
 * pseudo-elements. NotifyRegistryEventType_Choice holds at most one of three event elements. In
 * each class, both constructors set the element name and then call Init to reset the fields. Clone
 * gives a new instance a clone of each child object rather than the same references. The
 * attributes on the classes and properties tell the runtime which element names and namespace to
 * use.
 */
using LiquidTechnologies.Runtime.Net20;

namespace SdmxApi.registry {
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "SubmitProvisioningRequestType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
public class SubmitProvisioningRequestType : XmlCommonBase {
   /// <summary>
   /// Created only in Init and exposed through a getter with no setter, so callers add and remove
   /// groups in place instead of replacing the collection.
   /// </summary>
   protected XmlObjectCollection<SubmitProvisioningRequestType_Group> m_SubmitProvisioningRequestType_Groups;

   public SubmitProvisioningRequestType() {_elementName = "SubmitProvisioningRequestType"; Init();}
   /// <summary>
   /// Lets a parent serialize this object under a different element name; _elementName is set
   /// before Init runs.
   /// </summary>
   public SubmitProvisioningRequestType(string elementName) {_elementName = elementName; Init();}

   protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_SubmitProvisioningRequestType_Groups = new XmlObjectCollection<SubmitProvisioningRequestType_Group>("SubmitProvisioningRequestType_Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", 1, -1, true);
   }

   public override object Clone() {
      SubmitProvisioningRequestType temp  = new SubmitProvisioningRequestType(_elementName) ;
      // Each group is cloned before it is added, so the copy never holds the same group objects as
      // the source.
      foreach(SubmitProvisioningRequestType_Group e in m_SubmitProvisioningRequestType_Groups) {temp.m_SubmitProvisioningRequestType_Groups.Add((SubmitProvisioningRequestType_Group)e.Clone());}
      return temp;
   }

   protected override string TargetNamespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}}

   [ElementInfoSeqClsColAttribute("SubmitProvisioningRequestType_Group", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.PseudoElement )]
   public XmlObjectCollection<SubmitProvisioningRequestType_Group> SubmitProvisioningRequestType_Groups {get {return m_SubmitProvisioningRequestType_Groups;}}


   public override string Namespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}}
   public override XmlObjectBase GetBase() {return this;}
}
}

namespace SdmxApi.registry {
/// <summary>
/// A choice group: at most one of the three event fields is non-null, and _validElement records
/// which one is set.
/// </summary>
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "NotifyRegistryEventType_Choice", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", false, false)]
public class NotifyRegistryEventType_Choice : XmlCommonBase {
   protected StructuralEventType m_StructuralEvent;
   protected ProvisioningEventType m_ProvisioningEvent;
   protected RegistrationEventType m_RegistrationEvent;

   /// <summary>
   /// Holds "StructuralEvent", "ProvisioningEvent" or "RegistrationEvent" for the branch that is
   /// set, or empty when no branch is set.
   /// </summary>
   protected string _validElement;

   public NotifyRegistryEventType_Choice() { _elementName = "NotifyRegistryEventType_Choice"; Init(); }
   public NotifyRegistryEventType_Choice(string elementName) {_elementName = elementName; Init();}

   protected override void Init() {
      Registration.iRegistrationIndicator = 0;
      m_StructuralEvent = null;
      m_ProvisioningEvent = null;
      m_RegistrationEvent = null;

      _validElement = "";
   }

   /// <summary>
   /// Every setter calls this before storing its value, which keeps at most one branch set. For
   /// example, setting ProvisioningEvent after StructuralEvent nulls StructuralEvent and leaves
   /// ProvisioningEvent as the selected element.
   /// </summary>
   protected void ClearChoice(string selectedElement) {
      m_StructuralEvent = null;
      m_ProvisioningEvent = null;
      m_RegistrationEvent = null;
      _validElement = selectedElement;
   }

   public override object Clone() {
      NotifyRegistryEventType_Choice temp  = new NotifyRegistryEventType_Choice(_elementName);
      temp.m_StructuralEvent = null;
      if(m_StructuralEvent != null) temp.m_StructuralEvent = (StructuralEventType)m_StructuralEvent.Clone();
      temp.m_ProvisioningEvent = null;
      if(m_ProvisioningEvent != null) temp.m_ProvisioningEvent = (ProvisioningEventType)m_ProvisioningEvent.Clone();
      temp.m_RegistrationEvent = null;
      if(m_RegistrationEvent != null) temp.m_RegistrationEvent = (RegistrationEventType)m_RegistrationEvent.Clone();
      // The selection name is copied along with the cloned branch, so ChoiceSelectedElement on the
      // copy matches the source.
      temp._validElement = _validElement;
      return temp;
   }

   protected override string TargetNamespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}}


   [ElementInfoChoiceClsOptAttribute("StructuralEvent", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(StructuralEventType))]
   public StructuralEventType StructuralEvent {get {return m_StructuralEvent;} set {ClearChoice(value == null ? "" : "StructuralEvent"); if (value == null) {m_StructuralEvent = null; return;} SetElementName(value, "StructuralEvent"); m_StructuralEvent = value; }}


   [ElementInfoChoiceClsOptAttribute("ProvisioningEvent", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(ProvisioningEventType))]
   public ProvisioningEventType ProvisioningEvent {get {return m_ProvisioningEvent;} set {ClearChoice(value == null ? "" : "ProvisioningEvent"); if (value == null) {m_ProvisioningEvent = null; return;} SetElementName(value, "ProvisioningEvent"); m_ProvisioningEvent = value; }}


   [ElementInfoChoiceClsOptAttribute("RegistrationEvent", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(RegistrationEventType))]
   public RegistrationEventType RegistrationEvent {get {return m_RegistrationEvent;} set {ClearChoice(value == null ? "" : "RegistrationEvent"); if (value == null) {m_RegistrationEvent = null; return;} SetElementName(value, "RegistrationEvent"); m_RegistrationEvent = value; }}

   /// <summary>
   /// Read-only view of _validElement, which ClearChoice keeps in step with whichever setter ran
   /// last.
   /// </summary>
   public string ChoiceSelectedElement { get { return _validElement; } }

   public override string Namespace {get {return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";}}
   public override XmlObjectBase GetBase() {return this;}
}
}
