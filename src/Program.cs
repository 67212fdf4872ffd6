using System;
using System.Windows.Forms;

namespace monaghese
{
    static class Program
    {
        /// <summary>
        /// Opens the form named by the first argument (FrmMonaghese, KalaCompany or Participate),
        /// FrmMonaghese when none is given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run((Form)Activator.CreateInstance(Type.GetType("monaghese." + (args.Length > 0 ? args[0] : "FrmMonaghese"), true)));
        }
    }
}
