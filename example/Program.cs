/*
 * Calls Workspace once before any control is attached, printing the exception message, then
 * attaches a TpaDiagnose and forwards each command-line pair to it, echoing what the control
 * stored.
 */
namespace Example
{
    using System;
    using System.Windows.Forms;
    using AxInterop.TpaDiagnoseLib;
    using Interop.TpaDiagnoseLib;
    
    
    public class Program
    {
        public static void Main(string[] args)
        {
            var ax = new AxTpaDiagnose();
            try
            {
                ax.Workspace(0, "");
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine(ex.Message);
            }
            var control = new TpaDiagnose();
            TpaDiagnose.Attach(ax, control);
            // Arguments are read as number/path pairs: with args 3 a.ini 5 the loop runs once and
            // the trailing 5 is ignored.
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                ax.Workspace(int.Parse(args[i]), args[i + 1]);
                Console.WriteLine("module " + control.AddrModule + ": " + control.PathTpaIni);
            }
        }
    }
}
