/*
 * Runs Form2 as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace MapRunFUtils;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.Run(new Form2());
    }
}
