// STAND-IN for Microsoft.Office.Interop.Outlook, Outlook's interop assembly, which no package registry
// serves. Outlook itself is the host program and is not rebuilt: these plain classes hold the members that
// AlriRix, the Add-in Express stand-in and the OutlookHost stand-in call, keep what is set on them, and raise
// the application's events when the host opens, activates and sends items.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlAddressEntryUserType
    {
        olExchangeUserAddressEntry = 0,
        olExchangeDistributionListAddressEntry = 1,
        olExchangeRemoteUserAddressEntry = 5,
        olOutlookContactAddressEntry = 10,
        olOutlookDistributionListAddressEntry = 11,
        olSmtpAddressEntry = 30,
        olOtherAddressEntry = 40
    }

    public enum OlUserPropertyType { olText = 1 }

    public delegate void ItemSendEventHandler(object Item, ref bool Cancel);

    public interface _Application
    {
        NameSpace Session { get; }
    }

    public class Application : _Application
    {
        private readonly Explorer explorer;

        public Application(Recipient currentUser)
        {
            Session = new NameSpace(currentUser);
            explorer = new Explorer(this);
        }

        public NameSpace Session { get; }

        public Explorer ActiveExplorer() => explorer;

        public event ItemSendEventHandler ItemSend;
        public event Action<Inspector> NewInspector;
        public event Action<Inspector> InspectorActivate;
        public event Action<Explorer> ExplorerActivate;
        public event Action<Explorer, object> InlineResponse;
        public event Action Quitting;

        public void Quit() => Quitting?.Invoke();

        internal bool RaiseItemSend(object item)
        {
            bool cancel = false;
            ItemSend?.Invoke(item, ref cancel);
            return cancel;
        }

        internal void RaiseNewInspector(Inspector inspector) => NewInspector?.Invoke(inspector);
        internal void RaiseInspectorActivate(Inspector inspector) => InspectorActivate?.Invoke(inspector);
        internal void RaiseExplorerActivate(Explorer activeExplorer) => ExplorerActivate?.Invoke(activeExplorer);
        internal void RaiseInlineResponse(Explorer activeExplorer, object item) => InlineResponse?.Invoke(activeExplorer, item);
    }

    public class NameSpace
    {
        public NameSpace(Recipient currentUser) { CurrentUser = currentUser; }
        public Recipient CurrentUser { get; }
    }

    public class Recipient
    {
        public Recipient(AddressEntry addressEntry) { AddressEntry = addressEntry; }
        public AddressEntry AddressEntry { get; }
        public string Address => AddressEntry.Address;
    }

    public class AddressEntry
    {
        private readonly string smtpAddress;
        private readonly List<AddressEntry> members;

        /// <summary>An entry of the given kind; a distribution list also takes its members, which may be lists.</summary>
        public AddressEntry(OlAddressEntryUserType type, string smtpAddress, params AddressEntry[] members)
        {
            AddressEntryUserType = type;
            this.smtpAddress = smtpAddress;
            this.members = new List<AddressEntry>(members);
        }

        public OlAddressEntryUserType AddressEntryUserType { get; }

        private bool IsExchangeUser =>
            AddressEntryUserType == OlAddressEntryUserType.olExchangeUserAddressEntry
            || AddressEntryUserType == OlAddressEntryUserType.olExchangeRemoteUserAddressEntry;

        private bool IsExchangeList => AddressEntryUserType == OlAddressEntryUserType.olExchangeDistributionListAddressEntry;

        /// <summary>
        /// Exchange entries are addressed by their X.500 name, which has no '@'; their SMTP address comes
        /// from GetExchangeUser() or GetExchangeDistributionList().
        /// </summary>
        public string Address =>
            IsExchangeUser || IsExchangeList
                ? "/o=Organization/ou=Exchange Administrative Group/cn=Recipients/cn=" + smtpAddress.Split('@')[0]
                : smtpAddress;

        /// <summary>Null for every entry that is not an Exchange user, as in Outlook.</summary>
        public ExchangeUser GetExchangeUser() => IsExchangeUser ? new ExchangeUser(smtpAddress) : null;

        /// <summary>Null for an Outlook contact group, as in Outlook: only Exchange lists have one.</summary>
        public ExchangeDistributionList GetExchangeDistributionList() =>
            IsExchangeList ? new ExchangeDistributionList(smtpAddress, members) : null;

        /// <summary>The members of a distribution list of either kind (none for other entries).</summary>
        public List<AddressEntry> Members => new List<AddressEntry>(members);
    }

    public class ExchangeUser
    {
        public ExchangeUser(string primarySmtpAddress) { PrimarySmtpAddress = primarySmtpAddress; }
        public string PrimarySmtpAddress { get; }
    }

    public class ExchangeDistributionList
    {
        private readonly List<AddressEntry> members;

        public ExchangeDistributionList(string primarySmtpAddress, List<AddressEntry> members)
        {
            PrimarySmtpAddress = primarySmtpAddress;
            this.members = members;
        }

        public string PrimarySmtpAddress { get; }

        public List<AddressEntry> GetExchangeDistributionListMembers() => new List<AddressEntry>(members);
    }

    public class Account
    {
        public Account(string smtpAddress) { SmtpAddress = smtpAddress; }
        public string SmtpAddress { get; }
    }

    public interface _MailItem { }

    public class MailItem : _MailItem
    {
        private readonly Application application;
        private Inspector inspector;

        public MailItem(Application application) { this.application = application; }

        public UserProperties UserProperties { get; } = new UserProperties();
        public PropertyAccessor PropertyAccessor { get; } = new PropertyAccessor();
        public Recipients Recipients { get; } = new Recipients();
        /// <summary>Unset unless the sender picks an account.</summary>
        public Account SendUsingAccount { get; set; }
        public bool Sent { get; private set; }

        /// <summary>Opens the item in its compose window: a new window raises NewInspector, then the window activates.</summary>
        public void Display()
        {
            if (inspector == null)
            {
                inspector = new Inspector(application, this);
                application.RaiseNewInspector(inspector);
            }
            inspector.Activate();
        }

        /// <summary>Raises ItemSend; the item is sent unless a handler cancels.</summary>
        public void Send()
        {
            if (!application.RaiseItemSend(this))
            {
                Sent = true;
            }
        }
    }

    public class Inspector
    {
        private readonly Application application;

        public Inspector(Application application, object currentItem)
        {
            this.application = application;
            CurrentItem = currentItem;
        }

        public object CurrentItem { get; }

        public void Activate() => application.RaiseInspectorActivate(this);
    }

    public class Explorer
    {
        private readonly Application application;

        public Explorer(Application application) { this.application = application; }

        public Selection Selection { get; } = new Selection();
        public object ActiveInlineResponse { get; private set; }

        public void ClearSelection() => Selection.Items.Clear();
        public void AddToSelection(object item) => Selection.Items.Add(item);
        public void Activate() => application.RaiseExplorerActivate(this);

        /// <summary>Starts an inline reply in the reading pane, or ends it with null.</summary>
        public void ShowInlineResponse(object item)
        {
            ActiveInlineResponse = item;
            if (item != null)
            {
                application.RaiseInlineResponse(this, item);
            }
        }
    }

    /// <summary>1-based, like Outlook's collections.</summary>
    public class Selection
    {
        internal readonly List<object> Items = new List<object>();
        public int Count => Items.Count;
        public object this[int index] => Items[index - 1];
    }

    /// <summary>1-based, like Outlook's collections.</summary>
    public class Recipients
    {
        private readonly List<Recipient> items = new List<Recipient>();
        public int Count => items.Count;
        public Recipient this[int index] => items[index - 1];

        public Recipient Add(AddressEntry addressEntry)
        {
            Recipient recipient = new Recipient(addressEntry);
            items.Add(recipient);
            return recipient;
        }
    }

    public class UserProperties
    {
        private readonly List<UserProperty> items = new List<UserProperty>();

        public UserProperty Add(string Name, OlUserPropertyType Type, bool AddToFolderFields)
        {
            UserProperty property = new UserProperty(this, Name);
            items.Add(property);
            return property;
        }

        /// <summary>Null when the item has no property of that name.</summary>
        public UserProperty Find(string Name) => items.Find(p => p.Name == Name);

        internal void Remove(UserProperty property) => items.Remove(property);
    }

    public class UserProperty
    {
        private readonly UserProperties owner;

        internal UserProperty(UserProperties owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public string Name { get; }
        public object Value { get; set; }

        public void Delete() => owner.Remove(this);
    }

    public class PropertyAccessor
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public void SetProperty(string SchemaName, object Value) => properties[SchemaName] = Value;

        /// <summary>Null when the property was never set.</summary>
        public object GetProperty(string SchemaName) =>
            properties.TryGetValue(SchemaName, out object value) ? value : null;
    }
}
