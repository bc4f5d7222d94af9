using System;
using System.Windows.Forms;

namespace TestDll.controlInterface
{
    static class Program
    {
        /// <summary>
        /// Runs the form whose class name is the first argument, attenuatorForm when none is given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string formName = args.Length > 0 ? args[0] : "attenuatorForm";
            Application.Run((Form)Activator.CreateInstance(Type.GetType("TestDll.controlInterface." + formName, true)));
        }
    }
}
