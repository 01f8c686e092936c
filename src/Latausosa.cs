/*
 * Starts the program: turns on visual styles and runs the message loop with an Alkuvalikko form as
 * its main window.
 */
using System;
using System.Windows.Forms;

namespace Peli
{
    static class Latausosa
    {
        /// <summary>
        /// Ohjelman pääikkuna.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.DoEvents();
            Application.Run(new Alkuvalikko());
        }
    }
}
