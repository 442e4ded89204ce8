/*
 * Serves Office the ribbon XML from an embedded resource and answers the ribbon's callbacks
 * against Outlook's active explorer. The label and click callbacks look only at the first selected
 * item and act only when it is an appointment. For an appointment, the click builds a
 * semicolon-separated recipient string and opens CalScanner.MOM_Form modally, passing the
 * appointment's EntryID and static members of ThisAddIn.
 */
using Microsoft.Office.Core;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MOMOutlookAddIn
{
    [ComVisible(true)]
    public class Ribbon1 : IRibbonExtensibility
    {
        private IRibbonUI ribbon;

        public Ribbon1()
        {
        }

        #region IRibbonExtensibility Members

        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("MOMOutlookAddIn.Ribbon1.xml");
        }

        #endregion

        #region Ribbon Callbacks
        // Create callback methods here. For more information about adding callback methods, visit http://go.microsoft.com/fwlink/?LinkID=271226
        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }
        /// <summary>
        /// Returning null means the control shows no image.
        /// </summary>
        public System.Drawing.Image GetIcon(IRibbonControl control)
        {
            return null;
        }

        public string GetCustomLabel(IRibbonControl control)
        {
            Outlook.Explorer explorer = ThisAddIn.app.ActiveExplorer();
            if (explorer != null && explorer.Selection != null && explorer.Selection.Count > 0)
            {
                // Outlook collections are 1-based, so index 1 is the first selected item.
                var selectedItem = explorer.Selection[1];
                if (selectedItem is Outlook.AppointmentItem)
                {
                    // Any other selection yields an empty label.
                    return "Write MOM";
                }
                else
                    return "";
            }
            else
                return "";
        }

        public void ShowMOMFormOnClick(IRibbonControl control)
        {
            Outlook.Explorer explorer = ThisAddIn.app.ActiveExplorer();
            if (explorer != null && explorer.Selection != null && explorer.Selection.Count > 0)
            {
                var selectedItem = explorer.Selection[1];
                if (selectedItem is Outlook.AppointmentItem)
                {
                    Outlook.AppointmentItem appointment_item = selectedItem as Outlook.AppointmentItem;
                    string recipientList = "";
                    if (appointment_item.Recipients != null)
                    {
                        foreach (Outlook.Recipient recipient in appointment_item.Recipients)
                        {
                            string recipientEmail = recipient.Name.IndexOf("@")<0? recipient.Name+"("+recipient.Address+")": recipient.Name;
                            recipientList = recipientList.Equals("")?recipientEmail: recipientList+"; "+ recipientEmail;
                        }
                    }
                    Form mom_form = new CalScanner.MOM_Form(appointment_item.EntryID, ThisAddIn.calendar, ThisAddIn.ns, recipientList, ThisAddIn.emailNameMappingDict, ThisAddIn.app);
                    // ShowDialog blocks until the form closes, and a modal form is not disposed on
                    // close, hence the explicit Dispose.
                    mom_form.ShowDialog();
                    mom_form.Dispose();
                }
            }
        }
        #endregion

        #region Helpers

        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                // Matches the full namespace-qualified manifest name, ignoring case.
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            // Null when no embedded resource has the requested name.
            return null;
        }

        #endregion
    }
}
