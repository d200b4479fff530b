using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// What the program's forms share: the forms to translate, and the debug log
    /// </summary>
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine($"[{source}] {message}");
        }
    }
}
