/*
 * Shows one meeting's details and its invitees, takes the minutes the user types, and mails them
 * to those invitees. The constructor fetches the appointment by EntryID from the calendar's store,
 * splits the semicolon-separated invitee list and fills the read-only details box. The Send click
 * then maps each invitee through emailNameMappingDict to an address, sends the mail and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace CalScanner
{
    public partial class MOM_Form : Form
    {
        private Outlook.AppointmentItem appointment_item;
        private string[] invitees;
        private Dictionary<string, string> emailNameMappingDict;
        private Outlook.Application app;

        public MOM_Form(string EntryID, Outlook.MAPIFolder calendar, Outlook.NameSpace ns, string recipientList, Dictionary<string, string> emailNameMappingDict, Outlook.Application app)
        {
            InitializeComponent();
            this.appointment_item = (Outlook.AppointmentItem)ns.GetItemFromID(EntryID, calendar.StoreID);
            this.invitees = Array.ConvertAll(recipientList.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries), invitee => invitee.Trim());
            this.emailNameMappingDict = emailNameMappingDict;
            this.app = app;
            detailsTextBox.Text = "Meeting: " + appointment_item.Subject + "\r\nWhen: " + appointment_item.Start + " - " + appointment_item.End
                + "\r\nLocation: " + appointment_item.Location + "\r\nOrganizer: " + appointment_item.Organizer
                + "\r\nInvitees:\r\n" + string.Join("\r\n", invitees);
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            Outlook.MailItem mail = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
            foreach (string invitee in invitees)
            {
                string address;
                // An invitee the map does not hold is added as written, for Outlook to resolve.
                mail.Recipients.Add(emailNameMappingDict.TryGetValue(invitee, out address) ? address : invitee);
            }
            mail.Subject = "MOM: " + appointment_item.Subject;
            // The body repeats the details box, so the mail carries the meeting header followed by
            // the typed minutes.
            mail.Body = detailsTextBox.Text + "\r\n\r\nMinutes of meeting:\r\n" + minutesTextBox.Text;
            mail.Send();
            // The form closes only after Send returns, so a failed send leaves it open with the
            // minutes still in it.
            this.Close();
        }
    }
}
