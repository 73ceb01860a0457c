/*
 * Runs the message loop on a Form1 given a UsbDevice2, until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1(new UsbDevice2()));
        }
    }
}
