using System;
using LiquidTechnologies.Runtime.Net20;
using SdmxApi.common;

namespace SdmxApi.registry
{
    /// <summary>
    /// The execution of one query that is stored in the registry to be performed at some time in the future when an element in the registry has changed.
    /// http://sdmx.org/wp-content/uploads/SDMXstructureMessages.pdf
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Element, "SubscriptionType", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", true, false)]
    public class SubscriptionType : XmlCommonBase
    {
        /// <summary>
        /// Action has no validity flag. It always holds a value, and Init sets it to Append.
        /// </summary>
        protected common.Enumerations.ActionType m_Action;    

        /// <summary>
        /// SDMX Structure Specification: The isValidRegistryURN property indicates whether RegistryURN contains valid data.
        /// </summary>
        protected bool m_IsValidRegistryURN;	// storge indicator

        /// <summary>
        /// SDMX Structure Specification: A string representing a Uniform Resource Name (URN), specifically a formal identifier for use in referring to registry objects.
        /// </summary>
        protected string m_RegistryURN;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: The isValidNotificationMailTo property indicates whether NotificationMailTo contains valid data.
        /// </summary>
        protected bool m_IsValidNotificationMailTo;	// storge indicator

        /// <summary>
        /// SDMX Structure Specification: A string holding the mail address to which notifications should be sent when the registry identifies an update to the subscribed resource.
        /// </summary>
        protected string m_NotificationMailTo;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: The isValidNotificationHTTP property indicates whether NotificationHTTP contains valid data.
        /// </summary>
        protected bool m_IsValidNotificationHTTP;	// storge indicator

        /// <summary>
        /// SDMX Structure Specification: A string holding the URL at which notifications should be sent using a web ‘post’ operation.
        /// </summary>
        protected string m_NotificationHTTP;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: The isValidSubscriberAssignedID property indicates whether SubscriberAssignedID contains valid data.
        /// </summary>
        protected bool m_IsValidSubscriberAssignedID;	// storge indicator

        /// <summary>
        /// SDMX Structure Specification: A string value holding the subscriber assigned ID for the subscription.
        /// This is useful, for example, if mail from different subscriptions is delivered to the same account.
        /// It could also be used to include an ID that assists in management of subscriptions.
        /// </summary>
        protected string m_SubscriberAssignedID;	// storge variable

        /// <summary>
        /// SDMX Structure Specification: An XML object (ValidityPeriodType) specifying the period for which the
        /// subscription is active (i.e., the subscriber must be sent updated information).
        /// Subscriptions that do not have a defined end date must be deleted manually.
        /// </summary>
        protected ValidityPeriodType m_ValidityPeriod;

        /// <summary>
        /// SDMX Structure Specification: An XML object (EventSelectorType) containing the criteria for identification of events to report under this subscription.
        /// </summary>
        protected EventSelectorType m_EventSelector;	

        /// <summary>
        /// Create a new instance of SubscriptionType
        /// </summary>
        public SubscriptionType()
        {
            _elementName = "SubscriptionType";
            Init();
        }

        /// <summary>
        /// Create a new instance of SubscriptionType
        /// </summary>
        /// <param name="elementName">The name given to this XML object</param>
        public SubscriptionType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Re-initialises the default values of the this instance
        /// </summary>
        protected override void Init()
        {
            // Init runs from both constructors. Every optional string starts empty and marked
            // absent, and the two mandatory nested objects are created already named.
            Registration.iRegistrationIndicator = 0;


            // Append is the starting value, which matches the rule that a missing Action is read
            // as Append.
            m_Action = common.Enumerations.ActionType.Append;

            // RegistryURN, NotificationMailTo, NotificationHTTP and SubscriberAssignedID are each
            // stored as a value and flag pair. The flag alone decides whether the value is
            // present, because the empty string is also the placeholder.
            m_RegistryURN = @"";
            m_IsValidRegistryURN = false;


            m_NotificationMailTo = @"";
            m_IsValidNotificationMailTo = false;

            m_NotificationHTTP = @"";
            m_IsValidNotificationHTTP = false;

            m_SubscriberAssignedID = @"";
            m_IsValidSubscriberAssignedID = false;

            // ValidityPeriod and EventSelector are created non-null here and their setters reject
            // null, so code may read them without a null check.
            m_ValidityPeriod = new ValidityPeriodType("ValidityPeriod");

            m_EventSelector = new EventSelectorType("EventSelector");
        }

        /// <summary>
        /// Returns a deep copy of this instance of SubscriptionType
        /// </summary>
        /// <returns>A deep copy of this SubscriptionType</returns>
        public override object Clone()
        {
            // The copy keeps this instance's element name and copies each value together with its
            // flag, so present and absent states carry over exactly.
            SubscriptionType newObj = new SubscriptionType(_elementName);
            newObj.m_Action = m_Action;
            newObj.m_RegistryURN = m_RegistryURN;
            newObj.m_IsValidRegistryURN = m_IsValidRegistryURN;

            newObj.m_NotificationMailTo = m_NotificationMailTo;
            newObj.m_IsValidNotificationMailTo = m_IsValidNotificationMailTo;

            newObj.m_NotificationHTTP = m_NotificationHTTP;
            newObj.m_IsValidNotificationHTTP = m_IsValidNotificationHTTP;

            newObj.m_SubscriberAssignedID = m_SubscriberAssignedID;
            newObj.m_IsValidSubscriberAssignedID = m_IsValidSubscriberAssignedID;

            // The nested period and selector are cloned rather than shared, so changing the copy's
            // dates or event criteria leaves this subscription unchanged.
            newObj.m_ValidityPeriod = null;
            if (m_ValidityPeriod != null)
                newObj.m_ValidityPeriod = (ValidityPeriodType)((XmlObjectBase)m_ValidityPeriod).Clone();

            newObj.m_EventSelector = null;
            if (m_EventSelector != null)
                newObj.m_EventSelector = (EventSelectorType)((XmlObjectBase)m_EventSelector).Clone();

            return newObj;
        }


        protected override string TargetNamespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        /// <summary>
        /// Action:SDMX Structure Specification: A simple value of type ActionType indicating whether
        /// the item is being Appended (added), Replaced or Deleted. If this is an update message and
        /// no value for Action is supplied, a value of Append is assumed.
        ///Element: Action
        ///Component Type: Enumeration
        ///Enumeration: ActionType
        ///Mandatory: true
        /// </summary>
        [ElementInfoSeqEnumMnd("Action", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", typeof(common.Enumerations), "ActionTypeFromString", "ActionTypeToString")]
        public common.Enumerations.ActionType Action
        {
            get
            {
                return m_Action;
            }
            set
            {
                m_Action = value;
            }
        }

        /// <summary>
        /// RegistryURN:SDMX Structure Specification: A reference to the registry URN (a uniform naming scheme for registry resources) for a set of registry resources to be subscribed to.
        ///Element: RegistryURN
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqPrimOpt("RegistryURN", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidRegistryURN", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string RegistryURN
        {
            get
            {
                // Reading an absent URN throws rather than returning the empty placeholder. Test
                // IsValidRegistryURN first.
                if (!m_IsValidRegistryURN)
                    throw new LtInvalidStateException("The Property RegistryURN is not valid. Set RegistryURNValid = true");
                return m_RegistryURN;
            }
            set
            {
                // Collapse is applied, so runs of whitespace in the URN are reduced before
                // storing. Two inputs that differ only in spacing end up stored as the same value.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidRegistryURN = true;
                m_RegistryURN = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             SDMX Structure Specification: The IsValidRegistryURN property indicates whether RegistryURN contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidRegistryURN to false sets RegistryURN to the empty value.
        /// </summary>
        public bool IsValidRegistryURN
        {
            get
            {
                return m_IsValidRegistryURN;
            }
            set
            {
                // The flag changes only when it differs from the current value. The value is
                // cleared through the setter, which sets the flag to true, so the requested flag
                // must be stored afterwards.
                if (value != m_IsValidRegistryURN)
                {
                    RegistryURN = "";
                    m_IsValidRegistryURN = value;
                }
            }
        }

        /// <summary>
        /// NotificationMailTo:SDMX Structure Specification: An e-mail address to which notifications will be sent.
        ///Element: NotificationMailTo
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqPrimOpt("NotificationMailTo", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidNotificationMailTo", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string NotificationMailTo
        {
            get
            {
                if (!m_IsValidNotificationMailTo)
                    throw new LtInvalidStateException("The Property NotificationMailTo is not valid. Set NotificationMailToValid = true");
                return m_NotificationMailTo;
            }
            set
            {
                // The e-mail address is collapsed like the URN, and no pattern check is made, so
                // any string is accepted and marked present.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidNotificationMailTo = true;
                m_NotificationMailTo = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             SDMX Structure Specification: The IsValidNotificationMailTo property indicates whether NotificationMailTo contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidNotificationMailTo to false sets NotificationMailTo to the empty value.
        /// </summary>
        public bool IsValidNotificationMailTo
        {
            get
            {
                return m_IsValidNotificationMailTo;
            }
            set
            {
                if (value != m_IsValidNotificationMailTo)
                {
                    // Clearing goes through the setter, so the flag is briefly true. The
                    // assignment on the next line gives the final state.
                    NotificationMailTo = "";
                    m_IsValidNotificationMailTo = value;
                }
            }
        }

        /// <summary>
        /// NotificationHTTP:SDMX Structure Specification: A HTTP URL to which notifications will be sent.
        ///Element: NotificationHTTP
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqPrimOpt("NotificationHTTP", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidNotificationHTTP", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public string NotificationHTTP
        {
            get
            {
                if (!m_IsValidNotificationHTTP)
                    throw new LtInvalidStateException("The Property NotificationHTTP is not valid. Set NotificationHTTPValid = true");
                return m_NotificationHTTP;
            }
            set
            {
                // The notification address is collapsed, and no format check is made here.
                value = WhitespaceUtils.Collapse(value);
                m_IsValidNotificationHTTP = true;
                m_NotificationHTTP = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             SDMX Structure Specification: The IsValidNotificationHTTP property indicates whether NotificationHTTP contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidNotificationHTTP to false sets NotificationHTTP to the empty value.
        /// </summary>
        public bool IsValidNotificationHTTP
        {
            get
            {
                return m_IsValidNotificationHTTP;
            }
            set
            {
                if (value != m_IsValidNotificationHTTP)
                {
                    // This follows the same order as the other flags: clear the value first, then
                    // store the requested flag.
                    NotificationHTTP = "";
                    m_IsValidNotificationHTTP = value;
                }
            }
        }

        /// <summary>
        /// SubscriberAssignedID:SDMX Structure Specification: A value that can be assigned by the subscriber to the subscription. It will subsequently appear in any notification messages sent for that subscription, and can therefore be used as a key in external systems.
        ///Element: SubscriberAssignedID
        ///Mandatory: false
        /// </summary>
        [ElementInfoSeqPrimOpt("SubscriberAssignedID", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", "IsValidSubscriberAssignedID", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, @"([A-Z]|[a-z]|\*|@|[0-9]|_|$|\-)*", -1, -1, "", "", "", "", -1)]
        public string SubscriberAssignedID
        {
            get
            {
                if (!m_IsValidSubscriberAssignedID)
                    throw new LtInvalidStateException("The Property SubscriberAssignedID is not valid. Set SubscriberAssignedIDValid = true");
                return m_SubscriberAssignedID;
            }
            set
            {
                // The pattern check runs before whitespace handling. A value that fails leaves the
                // ID and its flag untouched.
                CheckElementRestriction(4, value);
                // Unlike the notification addresses, the subscriber ID is kept as given, because
                // Preserve is used here and Collapse is not.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidSubscriberAssignedID = true;
                m_SubscriberAssignedID = value;
            }
        }

        /// <summary>
        ///             Getter:
        ///             SDMX Structure Specification: The IsValidSubscriberAssignedID property indicates whether SubscriberAssignedID contains valid data.
        ///             
        ///             Setter:
        ///             Setting IsValidSubscriberAssignedID to false sets SubscriberAssignedID to the empty value.
        /// </summary>
        public bool IsValidSubscriberAssignedID
        {
            get
            {
                return m_IsValidSubscriberAssignedID;
            }
            set
            {
                if (value != m_IsValidSubscriberAssignedID)
                {
                    // The empty string matches the ID pattern, which allows zero characters, so
                    // clearing passes the restriction check.
                    SubscriberAssignedID = "";
                    m_IsValidSubscriberAssignedID = value;
                }
            }
        }

        /// <summary>
        /// ValidityPeriod:SDMX Structure Specification: The period for which the subscription is active (i.e., the subscriber must be sent updated information). Subscriptions which do not have a defined end data must be deleted manually.
        ///Element: ValidityPeriod
        ///Component Type: Nested
        ///Facets: 
        ///Mandatory: true
        /// </summary>
        [ElementInfoSeqClsMnd("ValidityPeriod", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(ValidityPeriodType), true)]
        public ValidityPeriodType ValidityPeriod
        {
            get
            {
                return m_ValidityPeriod;
            }
            set
            {
                // A mandatory period cannot be removed. A null is rejected here, and the field
                // keeps its previous object.
                Throw_IfPropertyIsNull(value, "ValidityPeriod");
                if (value != null)
                    SetElementName(value, "ValidityPeriod");
                m_ValidityPeriod = value;
            }
        }

        /// <summary>
        /// EventSelector:SDMX Structure Specification: Criteria for identification of events to report under this subscription.
        ///Element: EventSelector
        ///Component Type: Nested
        ///Facets: 
        /// </summary>
        [ElementInfoSeqClsMnd("EventSelector", "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry", XmlElementType.Element, typeof(EventSelectorType), false)]
        public EventSelectorType EventSelector
        {
            get
            {
                return m_EventSelector;
            }
            set
            {
                // EventSelector also rejects null and renames the assigned object. Its attribute
                // passes false where ValidityPeriod passes true.
                Throw_IfPropertyIsNull(value, "EventSelector");
                if (value != null)
                    SetElementName(value, "EventSelector");
                m_EventSelector = value;
            }
        }
        public override string Namespace
        {
            get
            {
                return "http://www.SDMX.org/resources/SDMXML/schemas/v2_0/registry";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
