/*
 * Entry point that starts the Windows Forms message loop on an STA thread, with Form1 as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace file_search
{
    static class Program
    {
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Form1());
    }
  }


}
