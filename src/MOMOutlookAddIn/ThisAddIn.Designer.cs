namespace MOMOutlookAddIn
{
    public sealed partial class ThisAddIn : global::Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        internal global::Microsoft.Office.Interop.Outlook.Application Application;

        public ThisAddIn(global::Microsoft.Office.Tools.Outlook.Factory factory)
        {
            Globals.Factory = factory;
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<global::Microsoft.Office.Interop.Outlook.Application>(typeof(global::Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.ThisAddIn = this;
        }

        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        internal global::System.Collections.Generic.IList<global::Microsoft.Office.Tools.Outlook.IFormRegion> GetFormRegions()
        {
            return new global::System.Collections.Generic.List<global::Microsoft.Office.Tools.Outlook.IFormRegion>();
        }
    }

    internal sealed partial class Globals
    {
        private static global::MOMOutlookAddIn.ThisAddIn _ThisAddIn;

        private static global::Microsoft.Office.Tools.Outlook.Factory _factory;

        private static global::MOMOutlookAddIn.ThisRibbonCollection _ThisRibbonCollection;

        private static global::MOMOutlookAddIn.ThisFormRegionCollection _ThisFormRegionCollection;
    }

    internal sealed partial class ThisRibbonCollection : global::Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(global::Microsoft.Office.Tools.Ribbon.RibbonFactory factory) :
                base(factory)
        {
        }
    }

    internal sealed partial class ThisFormRegionCollection : global::Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        internal ThisFormRegionCollection(global::System.Collections.Generic.IList<global::Microsoft.Office.Tools.Outlook.IFormRegion> list) :
                base(list)
        {
        }
    }
}
