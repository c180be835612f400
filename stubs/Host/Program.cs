// The host example: stands in for the ERP client's menu, which creates the screen's Launch and starts it.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new Ice.Lib.App.Launch().StartLaunch());
    }
}
