// STAND-IN for Outlook, the host program that starts the add-in; Outlook cannot run here. It does Outlook's
// part and no more: it loads the add-ins registered under HKCU\Software\Microsoft\Office\Outlook\Addins,
// hands each the stand-in Outlook application, and turns typed commands, one a line, into what a user does
// in Outlook: compose windows, inline replies, drafts selected or re-opened, recipients, the sending account,
// ribbon clicks by caption, sending, quitting. Dialogs open as real windows and are answered with
// "press BUTTON" or "close". With --register / --unregister PATH it does regasm's part instead.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public class Host
    {
        private const string HeaderProperty = "http://schemas.microsoft.com/mapi/string/{00020386-0000-0000-C000-000000000046}/";
        private const string Commands = "new, reply, select N, open N, list NAME KIND:ADDRESS..., to KIND:ADDRESS, account ADDRESS, click CAPTION/..., ribbon, send, quit";

        private static readonly Dictionary<string, Outlook.OlAddressEntryUserType> Kinds = new Dictionary<string, Outlook.OlAddressEntryUserType>
        {
            { "smtp", Outlook.OlAddressEntryUserType.olSmtpAddressEntry },
            { "contact", Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry },
            { "exchange", Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry },
            { "remote", Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry },
            { "other", Outlook.OlAddressEntryUserType.olOtherAddressEntry },
            { "dl", Outlook.OlAddressEntryUserType.olExchangeDistributionListAddressEntry },
            { "group", Outlook.OlAddressEntryUserType.olOutlookDistributionListAddressEntry },
        };

        private readonly Outlook.Explorer explorer;
        private readonly List<ADXAddinModule> addins = new List<ADXAddinModule>();
        private readonly Dictionary<string, Outlook.AddressEntry[]> lists = new Dictionary<string, Outlook.AddressEntry[]>();
        private readonly Timer dialogTimer = new Timer { Interval = 100 };
        private Form describedDialog;
        /// <summary>The draft in the active compose window; null while the main window is active.</summary>
        private Outlook.MailItem composeItem;

        public Host(string userAddress, bool exchangeUser, TextWriter output)
        {
            Output = output;
            Application = new Outlook.Application(new Outlook.Recipient(new Outlook.AddressEntry(
                exchangeUser ? Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry : Outlook.OlAddressEntryUserType.olSmtpAddressEntry,
                userAddress)));
            explorer = Application.ActiveExplorer();
            // Ticks only while a dialog's message loop runs.
            dialogTimer.Tick += AnswerDialog;
            dialogTimer.Start();
        }

        public Outlook.Application Application { get; }
        public List<Outlook.MailItem> Drafts { get; } = new List<Outlook.MailItem>();
        /// <summary>Typed lines; a dialog that is open takes its answers from here too.</summary>
        public BlockingCollection<string> Input { get; } = new BlockingCollection<string>();
        public TextWriter Output { get; }
        public bool Echo { get; set; }

        /// <summary>regasm's part: calls the assembly's [ComRegisterFunction] or [ComUnregisterFunction] methods.</summary>
        public static void CallComFunctions(string assemblyPath, Type attribute)
        {
            // regasm also writes the COM class and ProgId entries for each type it registers.
            // Here, only the methods marked with the given attribute run, and each is given the
            // type that declares it.
            foreach (Type type in Assembly.LoadFrom(assemblyPath).GetExportedTypes())
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (method.IsDefined(attribute, false))
                    {
                        method.Invoke(null, new object[] { type });
                    }
                }
            }
        }

        /// <summary>The add-ins registered to load at startup: ProgId, assembly path and class.</summary>
        public static List<string[]> RegisteredAddins()
        {
            List<string[]> found = new List<string[]>();
            using (RegistryKey addinsKey = Registry.CurrentUser.OpenSubKey(ADXAddinModule.AddinsKey))
            {
                foreach (string progId in addinsKey?.GetSubKeyNames() ?? new string[0])
                {
                    using (RegistryKey key = addinsKey.OpenSubKey(progId))
                    {
                        // Only a LoadBehavior of exactly 3 is loaded here. Outlook also acts on
                        // other values, such as add-ins set to load on demand.
                        if (Equals(key.GetValue("LoadBehavior"), 3))
                        {
                            found.Add(new[] { progId, (string)key.GetValue("CodeBase"), (string)key.GetValue("Class") });
                        }
                    }
                }
            }
            return found;
        }

        public int LoadRegisteredAddins()
        {
            foreach (string[] addin in RegisteredAddins())
            {
                // As in an add-in's own application domain, its folder is searched for the assemblies it needs.
                string folder = Path.GetDirectoryName(addin[1]);
                AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
                {
                    string path = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                    return File.Exists(path) ? Assembly.LoadFrom(path) : null;
                };
                // Outlook creates an add-in as a COM object from its ProgId and connects it
                // through the COM add-in interface. Here, the class named in the key is created
                // from its assembly by reflection, and OnConnection is called directly.
                Connect((ADXAddinModule)Assembly.LoadFrom(addin[1]).CreateInstance(addin[2]));
                Output.WriteLine("loaded " + addin[0]);
            }
            return addins.Count;
        }

        public void Connect(ADXAddinModule module)
        {
            module.OnConnection(Application);
            addins.Add(module);
        }

        /// <summary>The main window opens.</summary>
        public void Start() => explorer.Activate();

        /// <summary>Runs one typed command; false once Outlook quits.</summary>
        public bool Execute(string line)
        {
            if (Echo)
            {
                Output.WriteLine("> " + line);
            }
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string argument = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                switch (words[0])
                {
                    case "":
                        break;
                    case "new":
                        Outlook.MailItem draft = NewDraft();
                        composeItem = draft;
                        draft.Display();
                        break;
                    case "reply":
                        composeItem = null;
                        explorer.ShowInlineResponse(NewDraft());
                        break;
                    case "select":
                        Outlook.MailItem selected = Draft(argument);
                        composeItem = null;
                        explorer.ShowInlineResponse(null);
                        explorer.ClearSelection();
                        explorer.AddToSelection(selected);
                        explorer.Activate();
                        break;
                    case "open":
                        composeItem = Draft(argument);
                        composeItem.Display();
                        break;
                    case "list":
                        string[] specs = argument.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        lists[specs.First()] = specs.Skip(1).Select(Entry).ToArray();
                        break;
                    case "to":
                        ActiveDraft().Recipients.Add(Entry(argument));
                        break;
                    case "account":
                        ActiveDraft().SendUsingAccount = new Outlook.Account(argument);
                        break;
                    case "click":
                        Click(argument);
                        break;
                    case "ribbon":
                        foreach (ADXRibbonTab tab in ActiveTabs())
                        {
                            ShowControl(tab, "");
                        }
                        break;
                    case "send":
                        Send(ActiveDraft());
                        break;
                    case "quit":
                        Application.Quit();
                        return false;
                    default:
                        throw new ArgumentException(words[0] == "press" || words[0] == "close"
                            ? "no dialog is open"
                            : "unknown command '" + words[0] + "'; commands: " + Commands);
                }
            }
            catch (Exception fault)
            {
                Output.WriteLine("error: " + fault.Message);
            }
            return true;
        }

        private Outlook.MailItem NewDraft()
        {
            Outlook.MailItem draft = new Outlook.MailItem(Application);
            Drafts.Add(draft);
            Output.WriteLine("draft " + Drafts.Count);
            return draft;
        }

        private Outlook.MailItem Draft(string number)
        {
            if (!int.TryParse(number, out int n) || n < 1 || n > Drafts.Count)
            {
                throw new ArgumentException("no draft '" + number + "'");
            }
            if (Drafts[n - 1].Sent)
            {
                throw new ArgumentException("draft " + n + " was sent");
            }
            return Drafts[n - 1];
        }

        private Outlook.MailItem ActiveDraft() =>
            composeItem ?? explorer.ActiveInlineResponse as Outlook.MailItem
            ?? throw new ArgumentException("no draft is open: new, reply or open N first");

        /// <summary>KIND:ADDRESS, smtp when no kind is given; dl: and group: name a list made with "list".</summary>
        private Outlook.AddressEntry Entry(string spec)
        {
            int colon = spec.IndexOf(':');
            string kind = colon < 0 ? "smtp" : spec.Substring(0, colon);
            string address = spec.Substring(colon + 1);
            if (!Kinds.TryGetValue(kind, out Outlook.OlAddressEntryUserType type))
            {
                throw new ArgumentException("unknown kind '" + kind + "'; kinds: " + string.Join(", ", Kinds.Keys));
            }
            Outlook.AddressEntry[] members = new Outlook.AddressEntry[0];
            if ((kind == "dl" || kind == "group") && !lists.TryGetValue(address, out members))
            {
                throw new ArgumentException("no list '" + address + "'");
            }
            return new Outlook.AddressEntry(type, address, members);
        }

        /// <summary>
        /// The compose window shows the compose tabs; the main window its own tabs, and during an inline reply
        /// also the contextual Compose Tools tabs.
        /// </summary>
        private IEnumerable<ADXRibbonTab> ActiveTabs() =>
            addins.SelectMany(addin => addin.RibbonTabs).Where(tab => string.IsNullOrEmpty(tab.Context)
                ? (tab.Ribbons & (composeItem != null ? ADXRibbons.msrOutlookMailCompose : ADXRibbons.msrOutlookExplorer)) != 0
                : composeItem == null && explorer.ActiveInlineResponse != null
                    && tab.Context == "Outlook.TabComposeTools" && (tab.Ribbons & ADXRibbons.msrOutlookExplorer) != 0);

        /// <summary>Every shown control under the active tabs, with its caption path.</summary>
        private IEnumerable<KeyValuePair<string[], ADXRibbonControl>> ShownControls(IEnumerable<ADXRibbonControl> controls, string[] path)
        {
            foreach (ADXRibbonControl control in controls.Where(c => c.Visible && c.Enabled))
            {
                string[] controlPath = path.Concat(new[] { control.Caption ?? "" }).ToArray();
                yield return new KeyValuePair<string[], ADXRibbonControl>(controlPath, control);
                foreach (KeyValuePair<string[], ADXRibbonControl> child in ShownControls(control.Controls, controlPath))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Clicks the one shown button or check box whose caption path ends with the given captions.</summary>
        private void Click(string captions)
        {
            string[] tail = captions.Split('/').Select(c => c.Trim()).ToArray();
            List<KeyValuePair<string[], ADXRibbonControl>> matches = ShownControls(ActiveTabs(), new string[0])
                .Where(c => c.Value is ADXRibbonClickable && c.Key.Length >= tail.Length
                    && c.Key.Skip(c.Key.Length - tail.Length).SequenceEqual(tail, StringComparer.OrdinalIgnoreCase))
                .ToList();
            if (matches.Count != 1)
            {
                throw new ArgumentException((matches.Count == 0 ? "no shown control '" : "ambiguous '") + captions + "'"
                    + string.Concat(matches.Select(m => "; " + string.Join("/", m.Key))));
            }
            ((ADXRibbonClickable)matches[0].Value).PerformClick();
        }

        private void ShowControl(ADXRibbonControl control, string indent)
        {
            StringBuilder text = new StringBuilder(indent);
            ADXRibbonClickable clickable = control as ADXRibbonClickable;
            if (clickable != null && (!(control is ADXRibbonButton button) || button.ToggleButton))
            {
                text.Append(clickable.Pressed ? "[x] " : "[ ] ");
            }
            text.Append(control is ADXRibbonSeparator ? "----" : control.Caption);
            if (control is ADXRibbonMenu)
            {
                text.Append("  (" + control.ScreenTip + " | " + control.SuperTip + ")");
            }
            if (!control.Visible)
            {
                text.Append("  [hidden]");
            }
            Output.WriteLine(text);
            if (control.Visible)
            {
                foreach (ADXRibbonControl child in control.Controls)
                {
                    ShowControl(child, indent + "  ");
                }
            }
        }

        private void Send(Outlook.MailItem draft)
        {
            // Unlike in Outlook, sending here transmits nothing. The draft is only marked sent
            // when no ItemSend handler cancels, and the header values set on it are then read back
            // and printed.
            draft.Send();
            if (!draft.Sent)
            {
                Output.WriteLine("cancelled");
                return;
            }
            Output.WriteLine("sent");
            foreach (string header in new[] { "X-ENCRYPT-EMAIL", "X-ENCRYPT-OPTIONS" })
            {
                string value = draft.PropertyAccessor.GetProperty(HeaderProperty + header) as string;
                if (value != null)
                {
                    Output.WriteLine(header + ": " + value + (header == "X-ENCRYPT-OPTIONS"
                        ? "  = " + Encoding.UTF8.GetString(Convert.FromBase64String(value))
                        : ""));
                }
            }
            // The draft's window closes: the compose window, or the inline reply in the main window.
            if (draft == composeItem)
            {
                composeItem = null;
                explorer.Activate();
            }
            else
            {
                explorer.ShowInlineResponse(null);
            }
        }

        /// <summary>While a dialog is open: says what it shows once, then answers it from the typed lines.</summary>
        private void AnswerDialog(object sender, EventArgs e)
        {
            Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog == null)
            {
                return;
            }
            List<Control> controls = AllControls(dialog).ToList();
            if (dialog != describedDialog)
            {
                describedDialog = dialog;
                Output.WriteLine("dialog: " + dialog.Text
                    + string.Concat(controls.OfType<Label>().Where(l => l.Text != "").Select(l => " | " + l.Text))
                    + " | buttons: " + string.Join(", ", controls.OfType<Button>().Select(b => b.Text)));
            }
            if (!Input.TryTake(out string line))
            {
                // No more input will come: the user has left, and the dialog is closed.
                if (Input.IsCompleted)
                {
                    dialog.Close();
                }
                return;
            }
            if (Echo)
            {
                Output.WriteLine("> " + line);
            }
            Button pressed = controls.OfType<Button>().FirstOrDefault(b => line.Trim() == "press " + b.Text);
            if (pressed != null)
            {
                pressed.PerformClick();
            }
            else if (line.Trim() == "close")
            {
                dialog.Close();
            }
            else
            {
                Output.WriteLine("error: a dialog is open: press BUTTON or close");
            }
        }

        private static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
    }
}
