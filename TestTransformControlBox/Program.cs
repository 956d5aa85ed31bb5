/*
 * Loads the picture named by the first argument and opens MainForm on it, or reports the failure
 * in a message box and quits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestTransformControlBox
{
    static class Program
    {
        /// <summary>
        /// Shows the picture given as the first argument warped into a four-nub box.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Bitmap picture;
            try
            {
                // With no arguments, args[0] itself throws, so one catch covers both a missing
                // argument and a file that is no picture; the message picks its text by
                // args.Length.
                picture = new Bitmap(args[0]);
            }
            catch (Exception)
            {
                MessageBox.Show(args.Length == 0 ? "Start it with a picture: TestTransformControlBox.exe picture" : args[0] + " is no picture.", "TestTransformControlBox");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(picture));
        }
    }
}
