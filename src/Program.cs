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
            Application.Run(CreateForm(args.Length > 0 ? args[0] : "FrmMonaghese"));
        }

        static Form CreateForm(string name)
        {
            Form form = (Form)Activator.CreateInstance(Type.GetType("monaghese." + name, true));
            // Under Mono a bound ComboBox whose list gets more than one row shows its first entry but
            // selects none, and the forms read its SelectedValue. After the form's own Load has filled
            // the lists, each such ComboBox selects the entry it shows, as on .NET.
            form.Load += delegate
            {
                foreach (Control control in form.Controls)
                {
                    ComboBox combo = control as ComboBox;
                    if (combo != null && combo.Items.Count > 0 && combo.SelectedIndex < 0)
                        combo.SelectedIndex = 0;
                }
            };
            return form;
        }
    }
}
