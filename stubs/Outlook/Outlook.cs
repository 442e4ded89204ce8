// Stand-in for Outlook's object model, in memory: one store with a calendar read from a text file,
// the explorer's selection, and mail that is printed when it is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    public class Application : Outlook.Application
    {
        public readonly NameSpace Session = new NameSpace();
        public readonly Explorer Explorer = new Explorer();

        public Application(IEnumerable<string> calendarLines)
        {
            foreach (string line in calendarLines)
            {
                if (line.Trim() != "")
                {
                    Session.Calendar.Items.Add(new AppointmentItem(line));
                }
            }
        }

        /// <summary>
        /// ItemType is ignored, so this stub always returns a MailItem, where Outlook creates the
        /// kind of item asked for.
        /// </summary>
        public object CreateItem(Outlook.OlItemType ItemType) => new MailItem();
        public Outlook.NameSpace GetNamespace(string Type) => Session;
        public Outlook.Explorer ActiveExplorer() => Explorer;
    }

    public class NameSpace : Outlook.NameSpace
    {
        public readonly Folder Calendar = new Folder();

        public Outlook.MAPIFolder GetDefaultFolder(Outlook.OlDefaultFolders FolderType) => Calendar;

        // The calendar's store is the only store.
        public object GetItemFromID(string EntryIDItem, object EntryIDStore)
        {
            if (Calendar.StoreID.Equals(EntryIDStore))
            {
                foreach (AppointmentItem item in Calendar.Items)
                {
                    if (item.EntryID == EntryIDItem)
                    {
                        return item;
                    }
                }
            }
            throw new COMException("No item has the EntryID " + EntryIDItem + " in that store.");
        }
    }

    public class Folder : Outlook.MAPIFolder
    {
        public readonly Items Items = new Items();
        public string StoreID { get; } = Guid.NewGuid().ToString("N");
        Outlook.Items Outlook.MAPIFolder.Items => Items;
    }

    public class Items : List<object>, Outlook.Items
    {
        private int cursor;

        public object GetFirst()
        {
            cursor = 0;
            return GetNext();
        }

        public object GetNext() => cursor < Count ? this[cursor++] : null;
        /// <summary>
        /// Outlook supports IncludeRecurrences, Restrict and Sort; in this stub all three throw
        /// NotSupportedException.
        /// </summary>
        public bool IncludeRecurrences { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public Outlook.Items Restrict(string Filter) => throw new NotSupportedException();
        public void Sort(string Property, object Descending) => throw new NotSupportedException();
    }

    public class Explorer : Outlook.Explorer
    {
        public readonly Selection Selection = new Selection();
        Outlook.Selection Outlook.Explorer.Selection => Selection;
    }

    public class Selection : List<object>, Outlook.Selection
    {
        public object this[object Index] => base[(int)Index - 1];
    }

    // One meeting a line: subject|start|end|location|organizer, then a name|address per invitee.
    public class AppointmentItem : Outlook.AppointmentItem
    {
        private readonly Recipients recipients = new Recipients();

        public AppointmentItem(string line)
        {
            string[] fields = Array.ConvertAll(line.Split('|'), field => field.Trim());
            Subject = fields[0];
            Start = DateTime.Parse(fields[1], CultureInfo.InvariantCulture);
            End = DateTime.Parse(fields[2], CultureInfo.InvariantCulture);
            Location = fields[3];
            Organizer = fields[4];
            for (int i = 5; i + 1 < fields.Length; i += 2)
            {
                recipients.Add(new Recipient(fields[i], fields[i + 1]));
            }
        }

        public string Subject { get; }
        public DateTime Start { get; }
        public DateTime End { get; }
        public string Location { get; }
        public string Organizer { get; }
        public string EntryID { get; } = Guid.NewGuid().ToString("N");
        public Outlook.Recipients Recipients => recipients;
    }

    public class MailItem : Outlook.MailItem
    {
        private readonly Recipients recipients = new Recipients();

        public string Subject { get; set; }
        public string Body { get; set; }
        public Outlook.Recipients Recipients => recipients;

        public void Send()
        {
            Console.WriteLine("To: " + string.Join("; ", recipients.ConvertAll(recipient => recipient.Address)));
            Console.WriteLine("Subject: " + Subject);
            Console.WriteLine(Body);
        }
    }

    public class Recipients : List<Outlook.Recipient>, Outlook.Recipients
    {
        // Outlook would resolve the name; the stand-in keeps it as the address.
        public Outlook.Recipient Add(string Name)
        {
            Recipient recipient = new Recipient(Name, Name);
            Add(recipient);
            return recipient;
        }
    }

    public class Recipient : Outlook.Recipient
    {
        public Recipient(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }
        public string Address { get; }
        public int Type { get; set; }
    }
}
