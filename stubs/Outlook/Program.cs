// The start: a stand-in for Outlook, the program that loads the add-in. It reads a calendar from a
// text file, selects the meeting whose number follows the file (none when left out), then loads
// the add-in and calls the ribbon callbacks that the add-in's XML names, as Outlook does.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace OutlookStandIn
{
    public class RibbonUI : IRibbonUI
    {
    }

    public class RibbonControl : IRibbonControl
    {
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application app = new Application(File.ReadAllLines(args[0]));
            if (args.Length > 1)
            {
                app.Explorer.Selection.Add(app.Session.Calendar.Items[int.Parse(args[1]) - 1]);
            }
            IRibbonExtensibility ribbon = StartAddIn(app);
            XElement customUI = XElement.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
            XElement button = customUI.Descendants(customUI.Name.Namespace + "button").First();
            Call(ribbon, (string)customUI.Attribute("onLoad"), new RibbonUI());
            RibbonControl control = new RibbonControl();
            string label = (string)Call(ribbon, (string)button.Attribute("getLabel"), control);
            Console.WriteLine("Label: " + label);
            if (label != "")
            {
                Call(ribbon, (string)button.Attribute("onAction"), control);
            }
        }

        // Creates the add-in with the VSTO factory, starts it with the Application and asks it
        // for its ribbon object.
        public static IRibbonExtensibility StartAddIn(Application app)
        {
            MOMOutlookAddIn.ThisAddIn addIn = new MOMOutlookAddIn.ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory());
            addIn.Start(app);
            return addIn.GetRibbonExtensibilityObject();
        }

        private static object Call(IRibbonExtensibility ribbon, string callback, object argument)
        {
            return ribbon.GetType().GetMethod(callback).Invoke(ribbon, new object[] { argument });
        }
    }
}
