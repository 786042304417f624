/*
 * Holds the process-wide list of forms to localize and writes debug messages to the console as
 * [source] message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// 需要本地化的窗口
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine($"[{source}] {message}");
        }
    }
}
