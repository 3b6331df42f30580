using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using dk.dalvilix.Job;
using dk.dalvilix.Popup;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using SentinelLib.ToolPanel;

// The host's part for the screens: read a project definition (SentinelProject) and optional answer data (ProjectData)
// from files, show the popup, print the XML that SendAnswer receives and the closing.
//   PopupHost.exe project.xml [answer.xml]            the popup (PopupControl)
//   PopupHost.exe --runtime project.xml answer.xml    the same popup through the typed engine (RuntimeSentinelPopup)
//   PopupHost.exe --tool                              the tool panel with one tool; its button ends the program
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0) { Console.WriteLine("PopupHost.exe [--runtime] project.xml [answer.xml] | --tool"); return 1; }
        if (args[0] == "--tool") return ShowToolPanel();
        bool runtime = args[0] == "--runtime";
        int first = runtime ? 1 : 0;
        var doc = new XmlDocument();
        var project = doc.AppendChild(doc.CreateElement("Project"));
        var definition = project.AppendChild(doc.ImportNode(Load(args[first]), true));
        XmlNode data = args.Length > first + 1 ? project.AppendChild(doc.ImportNode(Load(args[first + 1]), true)) : null;
        if (runtime)
        {
            var popup = new RuntimeSentinelPopup(SentinelProjectType.Create((XmlElement)definition, new Hashtable()), data,
                (p, command) => Answer(command), p => Closed(), true, null);
            popup.Initialize();
            popup.Popup();
        }
        else
            // GeneratePopup is what showProject runs; showProject only shows a load error in a status window, and Closing
            // never comes, so the host takes the error itself and ends.
            try { new PopupControl(null).GeneratePopup(project, (p, command) => Answer(command), p => Closed(), true, false); }
            catch (Exception ex) { Console.Error.WriteLine("Fejl i indlæsning af projekt: " + ex.Message); return 1; }
        Application.Run();
        return 0;
    }

    static XmlElement Load(string path)
    {
        var d = new XmlDocument();
        d.Load(path);
        return d.DocumentElement;
    }

    static IAsyncRes<int> Answer(string command)
    {
        Console.WriteLine(command);
        return new AsyncRes<int>().SetSuccess(0);
    }

    static void Closed()
    {
        Console.WriteLine("closing");
        Application.ExitThread();
    }

    static int ShowToolPanel()
    {
        var panel = new ToolPanel();
        var button = new Button { Text = "Afslut", Width = 80, Height = 30 };
        button.Click += (s, e) => { panel.Dispose(); Application.ExitThread(); };
        panel.AddTool(new Tool { Name = "Afslut", Ctrl = button, DoAfterAttach = () => Console.WriteLine("tool attached") });
        Application.Run();
        return 0;
    }
}
