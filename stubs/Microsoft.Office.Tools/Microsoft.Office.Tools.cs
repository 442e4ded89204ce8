// Stand-in for the VSTO runtime (Microsoft.Office.Tools), which loads an Office add-in on Windows.
// Written from the add-in's callers: only what ThisAddIn, Globals and the stand-in host use.
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    public class Factory
    {
        public Ribbon.RibbonFactory GetRibbonFactory() => new Ribbon.RibbonFactory();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonFactory
    {
    }

    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory)
        {
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory : Microsoft.Office.Tools.Factory
    {
    }

    public interface IFormRegion
    {
    }

    public abstract class FormRegionCollectionBase : System.Collections.ObjectModel.ReadOnlyCollection<IFormRegion>
    {
        protected FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }

    public abstract class OutlookAddInBase
    {
        private object hostApplication;

        public event EventHandler Startup;

        // What the host calls to load the add-in: it hands over its Application, then the add-in
        // initialises and raises Startup.
        public void Start(Microsoft.Office.Interop.Outlook.Application application)
        {
            hostApplication = application;
            Initialize();
            FinishInitialization();
        }

        // What the host calls for the ribbon: the object whose GetCustomUI and callbacks it uses.
        public IRibbonExtensibility GetRibbonExtensibilityObject() => CreateRibbonExtensibilityObject();

        protected virtual void Initialize() { }
        protected virtual void FinishInitialization() { }
        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)hostApplication;
        protected void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() => null;
    }
}
