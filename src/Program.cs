/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread, with FormMainUpd as
 * the main window.
 */
using System;
using System.Windows.Forms;
using ExcelMergeKeyWord.Source.Ui;

namespace ExcelMergeKeyWord.Source
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new FormMainUpd());
        }
    }
}
