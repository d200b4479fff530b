using System;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// Opens the settings dialog for a new session and prints what was saved
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var session = new AppSession("example", "Example", new AppSettings());
            using (var form = new FrmExpatriatesComMauritiusSetting(session))
                Console.WriteLine("Dialog: " + form.ShowDialog());

            foreach (var property in typeof(AppSettings).GetProperties())
                Console.WriteLine(property.Name + ": " + property.GetValue(session.Cfg));
            Console.WriteLine("LastUpdate: " + session.LastUpdate.ToString("o"));
        }
    }
}
