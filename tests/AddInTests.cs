using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MOMOutlookAddIn;
using OutlookStandIn;
using Xunit;

// The add-in can be started once a process, so every test shares this stand-in Outlook.
public class AddInTests
{
    private static readonly OutlookStandIn.Application App = new OutlookStandIn.Application(new[]
    {
        "Kickoff | 2026-12-14 10:00 | 2026-12-14 11:00 | Room 4 | Ann Lee | Bob Stone | bob@example.com | carol@example.com | carol@example.com",
    });
    /// <summary>
    /// Starting raises Startup, which builds the map from the single meeting in the calendar at
    /// that moment.
    /// </summary>
    private static readonly Ribbon1 Ribbon = (Ribbon1)Program.StartAddIn(App);

    private static void Select(object item)
    {
        App.Explorer.Selection.Clear();
        if (item != null)
        {
            App.Explorer.Selection.Add(item);
        }
    }

    [Fact]
    public void Startup_maps_each_invitees_shown_text_to_the_address()
    {
        Assert.Equal("bob@example.com", ThisAddIn.emailNameMappingDict["Bob Stone(bob@example.com)"]);
        Assert.Equal("carol@example.com", ThisAddIn.emailNameMappingDict["carol@example.com"]);
        Assert.Equal(2, ThisAddIn.emailNameMappingDict.Count);
    }

    [Fact]
    public void GetCustomUI_names_Ribbon1s_callbacks()
    {
        XElement customUI = XElement.Parse(Ribbon.GetCustomUI("Microsoft.Outlook.Explorer"));
        string[] callbacks = customUI.DescendantsAndSelf().Attributes()
            .Where(a => a.Name == "onLoad" || a.Name.LocalName.StartsWith("get") || a.Name == "onAction")
            .Select(a => a.Value).ToArray();
        Assert.Equal(new[] { "Ribbon_Load", "GetCustomLabel", "GetIcon", "ShowMOMFormOnClick" }, callbacks);
        Assert.All(callbacks, callback => Assert.NotNull(typeof(Ribbon1).GetMethod(callback)));
    }

    [Fact]
    public void GetCustomLabel_offers_Write_MOM_only_when_a_meeting_leads_the_selection()
    {
        Select(App.Session.Calendar.Items[0]);
        Assert.Equal("Write MOM", Ribbon.GetCustomLabel(new RibbonControl()));
        Select(null);
        Assert.Equal("", Ribbon.GetCustomLabel(new RibbonControl()));
        // A mail leads the selection and the meeting comes second, and the label is still empty:
        // only the first selected item counts.
        Select(new MailItem());
        App.Explorer.Selection.Add(App.Session.Calendar.Items[0]);
        Assert.Equal("", Ribbon.GetCustomLabel(new RibbonControl()));
    }

    [Fact]
    public void Write_MOM_mails_the_minutes_to_the_invitees_addresses()
    {
        // Added after Startup, so the map holds Bob but not Dan: Dan is added as written.
        AppointmentItem meeting = new AppointmentItem("Review | 2026-12-15 14:00 | 2026-12-15 15:00 | Room 2 | Ann Lee | Bob Stone | bob@example.com | Dan | dan@example.com");
        App.Session.Calendar.Items.Add(meeting);
        Select(meeting);
        // The timer stands in for the user: once it ticks on this thread, it fills the minutes of
        // the first open form and clicks Send, which mails and closes the form.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            timer.Stop();
            Form form = System.Windows.Forms.Application.OpenForms[0];
            form.Controls["minutesTextBox"].Text = "Bob sends the draft.";
            ((Button)form.Controls["sendButton"]).PerformClick();
        };
        StringWriter output = new StringWriter();
        TextWriter console = System.Console.Out;
        System.Console.SetOut(output);
        try
        {
            timer.Start();
            Ribbon.ShowMOMFormOnClick(new RibbonControl());
        }
        finally
        {
            System.Console.SetOut(console);
        }
        string[] mail = output.ToString().Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
        Assert.Equal("To: bob@example.com; Dan(dan@example.com)", mail[0]);
        Assert.Equal("Subject: MOM: Review", mail[1]);
        Assert.Contains("Bob sends the draft.", mail);
        // The Send click closed the form, so no form remains open to affect other tests.
        Assert.Empty(System.Windows.Forms.Application.OpenForms.Cast<Form>());
    }
}
