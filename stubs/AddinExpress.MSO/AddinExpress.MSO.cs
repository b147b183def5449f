// STAND-IN for the Add-in Express framework (AddinExpress.MSO), which no package registry serves. It holds
// the members AlriRix calls: the add-in module, which the host connects the way Office connects an add-in
// and which registers itself under the Outlook add-ins key; the Outlook events component, which raises its
// events from the application's events; and ribbon controls that hold what the designer sets, where a click
// flips a check box or toggle button and raises OnClick as Office does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace AddinExpress.MSO
{
    public enum ADXOfficeHostApp { ohaOutlook }

    [Flags]
    public enum ADXRibbons { msrOutlookMailCompose = 1, msrOutlookExplorer = 2 }

    public enum ADXRibbonXControlSize { ribbonXControlSizeRegular, ribbonXControlSizeLarge }

    public enum ADXRibbonXItemSize { ribbonXItemSizeNormal, ribbonXItemSizeLarge }

    public interface IRibbonControl
    {
        string Id { get; }
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);
    public delegate void ADXOlItemSend_EventHandler(object sender, ADXOlItemSendEventArgs e);
    public delegate void ADXOlInspector_EventHandler(object sender, object inspector);
    public delegate void ADXOlExplorer_EventHandler(object sender, object explorer);
    public delegate void ADXOlExplorerInlineResponse_EventHandler(object sender, object itemObject);
    public delegate void ADXOlExplorerInlineResponseEx_EventHandler(object sender, object itemObject, object sourceObject);

    public class ADXOlItemSendEventArgs : EventArgs
    {
        public ADXOlItemSendEventArgs(object item) { Item = item; }
        public object Item { get; }
        public bool Cancel { get; set; }
    }

    public class ADXAddinModule : Component
    {
        /// <summary>Where Outlook looks for the add-ins it loads, under HKEY_CURRENT_USER.</summary>
        public const string AddinsKey = @"Software\Microsoft\Office\Outlook\Addins";

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        public static ADXAddinModule CurrentInstance { get; private set; }

        public object HostApplication { get; private set; }
        public string AddinName { get; set; }
        public bool HandleShortcuts { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public virtual IContainer GetContainer() => null;

        /// <summary>The stand-in adds no command bar controls, so there is nothing to remove.</summary>
        public virtual void UninstallControls() { }

        /// <summary>Office's part on loading: hands the module its host application and connects its event components.</summary>
        public void OnConnection(object application)
        {
            HostApplication = application;
            foreach (ADXOutlookAppEvents appEvents in GetContainer().Components.OfType<ADXOutlookAppEvents>())
            {
                appEvents.Connect((Outlook.Application)application);
            }
        }

        /// <summary>The ribbon tabs the module's designer built.</summary>
        public IEnumerable<ADXRibbonTab> RibbonTabs => GetContainer().Components.OfType<ADXRibbonTab>();

        public static void ADXRegister(Type t)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinsKey + "\\" + ProgId(t)))
            {
                // 3: load at startup. With no COM here, the key also names the assembly and class to create.
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
                key.SetValue("CodeBase", t.Assembly.Location);
                key.SetValue("Class", t.FullName);
            }
        }

        public static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(AddinsKey + "\\" + ProgId(t), false);
        }

        private static string ProgId(Type t) =>
            ((ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute))).Value;
    }

    public class ADXOutlookAppEvents : Component
    {
        [Flags]
        public enum HandledOutlookEvents { None = 0, ApplicationEvents = 1, ExplorerEvents = 2, InspectorEvents = 4 }

        public ADXOutlookAppEvents(IContainer container) { container.Add(this); }

        public HandledOutlookEvents HandleEvents { get; set; }

        public event ADXOlItemSend_EventHandler ItemSend;
        public event EventHandler Quit;
        public event ADXOlInspector_EventHandler NewInspector;
        public event ADXOlInspector_EventHandler InspectorActivate;
        public event ADXOlExplorer_EventHandler ExplorerActivate;
        public event ADXOlExplorerInlineResponse_EventHandler ExplorerInlineResponse;
        public event ADXOlExplorerInlineResponseEx_EventHandler ExplorerInlineResponseEx;

        internal void Connect(Outlook.Application application)
        {
            application.ItemSend += (object item, ref bool cancel) =>
            {
                ADXOlItemSendEventArgs e = new ADXOlItemSendEventArgs(item);
                ItemSend?.Invoke(this, e);
                cancel = e.Cancel;
            };
            application.Quitting += () => Quit?.Invoke(this, EventArgs.Empty);
            application.NewInspector += inspector => NewInspector?.Invoke(this, inspector);
            application.InspectorActivate += inspector => InspectorActivate?.Invoke(this, inspector);
            application.ExplorerActivate += explorer => ExplorerActivate?.Invoke(this, explorer);
            application.InlineResponse += (explorer, item) =>
            {
                ExplorerInlineResponse?.Invoke(this, item);
                ExplorerInlineResponseEx?.Invoke(this, item, explorer);
            };
        }
    }

    public abstract class ADXRibbonControl : Component, IRibbonControl
    {
        protected ADXRibbonControl(IContainer container) { container.Add(this); }

        public string Id { get; set; }
        public string Caption { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        /// <summary>An image: a Bitmap, or the bytes of one.</summary>
        public object Glyph { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public List<ADXRibbonControl> Controls { get; } = new List<ADXRibbonControl>();
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
        public string IdMso { get; set; }
        /// <summary>A contextual tab shows only where its context is active.</summary>
        public string Context { get; set; }
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
        public string InsertBeforeId { get; set; }
    }

    public class ADXRibbonMenu : ADXRibbonControl
    {
        public ADXRibbonMenu(IContainer container) : base(container) { }
        public string Title { get; set; }
        public ADXRibbonXItemSize ItemSize { get; set; }
        public bool Dynamic { get; set; }
    }

    public class ADXRibbonSeparator : ADXRibbonControl
    {
        public ADXRibbonSeparator(IContainer container) : base(container) { }
    }

    public abstract class ADXRibbonClickable : ADXRibbonControl
    {
        protected ADXRibbonClickable(IContainer container) : base(container) { }

        public bool Pressed { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;
        protected abstract bool Toggles { get; }

        /// <summary>A click as Office makes it: a check box or toggle button flips first, and the handler gets the new state.</summary>
        public void PerformClick()
        {
            if (Toggles)
            {
                Pressed = !Pressed;
            }
            OnClick?.Invoke(this, this, Pressed);
        }
    }

    public class ADXRibbonButton : ADXRibbonClickable
    {
        public ADXRibbonButton(IContainer container) : base(container) { }
        public bool ToggleButton { get; set; }
        protected override bool Toggles => ToggleButton;
    }

    public class ADXRibbonCheckBox : ADXRibbonClickable
    {
        public ADXRibbonCheckBox(IContainer container) : base(container) { }
        protected override bool Toggles => true;
    }
}
