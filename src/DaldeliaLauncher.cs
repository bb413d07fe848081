/*
 * Starts the bundled runtime on the app folder beside this launcher with the user's arguments, or
 * shows an error and exits if either is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

internal static class DaldeliaLauncher
{
    [STAThread]
    private static void Main(string[] args)
    {
        var baseDir = AppDomain.CurrentDomain.BaseDirectory;
        var runtime = Path.Combine(Path.Combine(baseDir, "runtime"), "DALDELIA.exe");
        var app = Path.Combine(baseDir, "app");
        if (!File.Exists(runtime) || !Directory.Exists(app))
        {
            MessageBox.Show("DALDELIA runtime or app folder is missing.\n" + baseDir, "DALDELIA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        var extra = "";
        foreach (var arg in args)
            extra += " \"" + Regex.Replace(arg.Replace("\"", ""), @"\\+\z", "$0$0") + "\"";
        var info = new ProcessStartInfo(runtime, "\"" + app.TrimEnd('\\') + "\"" + extra);
        info.UseShellExecute = false;
        info.WorkingDirectory = baseDir;
        Process.Start(info);
    }
}
