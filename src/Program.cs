using System;
using System.Windows.Forms;

namespace Animation_Editor
{
    static class Program
    {
        /// <summary>
        /// Shows the editor and pumps its messages until File > Exit clears Looping or the window
        /// is closed. Form1's own timer runs the 10 ms main loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form1 form = new Form1();
            form.Show();

            while (form.Looping && form.Created)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
