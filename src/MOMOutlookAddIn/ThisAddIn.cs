/*
 * On startup, caches Outlook's Application, its MAPI namespace and the default calendar in static
 * fields for the ribbon and form to use. It then walks the calendar once to build
 * emailNameMappingDict from each invitee's shown text to that invitee's address. The map is filled
 * only at startup, so recipients of meetings added later are missing from it.
 * CreateRibbonExtensibilityObject gives Outlook a Ribbon1 as the add-in's ribbon.
 */
using System.Collections.Generic;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MOMOutlookAddIn
{
    public partial class ThisAddIn
    {
        public static Outlook.Application app;
        public static Outlook.NameSpace ns;
        public static Outlook.MAPIFolder calendar;
        // Maps the text that Ribbon1 shows for an invitee back to the invitee's address.
        public static Dictionary<string, string> emailNameMappingDict;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            app = this.Application;
            ns = app.GetNamespace("MAPI");
            calendar = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
            emailNameMappingDict = new Dictionary<string, string>();
            // The collection is held in one variable because GetFirst and GetNext share a cursor
            // on it, and Outlook returns a new collection from each Items call.
            Outlook.Items items = calendar.Items;
            for (object item = items.GetFirst(); item != null; item = items.GetNext())
            {
                Outlook.AppointmentItem appointment_item = item as Outlook.AppointmentItem;
                if (appointment_item != null && appointment_item.Recipients != null)
                {
                    foreach (Outlook.Recipient recipient in appointment_item.Recipients)
                    {
                        string recipientEmail = recipient.Name.IndexOf("@")<0? recipient.Name+"("+recipient.Address+")": recipient.Name;
                        emailNameMappingDict[recipientEmail] = recipient.Address;
                    }
                }
            }
        }

        protected override Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new Ribbon1();
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }

        #endregion
    }
}
