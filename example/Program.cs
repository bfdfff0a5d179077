using System;
using System.IO;
using System.Windows.Forms;

/// <summary>The client shell's part: a session over the server's data file, and the launch of the form.</summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        var launch = new Ice.Lib.App.Launch();
        launch.Session = new Ice.Core.Session(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"));
        Application.Run(launch.Start());
    }
}
