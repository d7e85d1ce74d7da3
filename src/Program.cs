/*
 * Entry point that sets visual-style and text-rendering defaults, then runs Form1 as the main
 * window until it closes.
 */
namespace BeauGaugeExample011
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    
    public class Program
    {

        [System.STAThread]
        public static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        } //Main
    } //Program
} //BeauGaugeExample011
