/*
 * xUnit tests build Form1, call its timer and link handlers directly through reflection, and check
 * the outcome through each gauge's Text. The gauge control sets that Text to one "name = value"
 * line per value it has been given. The pointer test also writes the form's pointerPosition to
 * start the sweep at chosen points. The link test expects the handler to run a program named
 * xdg-open found on PATH, and it needs a Unix shell and chmod.
 */
namespace BeauGaugeExample011.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;
    
    
    public class Form1Tests
    {
        
        /** Calls one of the form's handlers as its timer or link calls it. */
        private static void Raise(Form1 form, String handler, EventArgs e)
        {
            // GetMethod returns null if no non-public instance method has this name, so a renamed
            // handler fails here with a NullReferenceException rather than an assertion. The null
            // first argument stands for the sender.
            typeof(Form1).GetMethod(handler, 
                BindingFlags.NonPublic | BindingFlags.Instance).
                Invoke(form, new Object[] { null, e });
            return ;
        } //Raise
        
        [Fact]
        public void StartShowsFiveGaugesAndTheLink()
        {
            using (Form1 form = new Form1()) {
                Assert.Equal("BeauGaugeExample011 - Visual J++ 2005", form.Text);
                for (int i = 1; i <= 5; i++) {
                    Assert.IsType<AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial>(
                        form.Controls["axBeauGaugeCtrl" + i]);
                }
                Assert.Equal("www.beaugauge.com", 
                    form.Controls["linkLabel1"].Text);
            }
            return ;
        } //StartShowsFiveGaugesAndTheLink
        
        [Fact]
        public void Timer1SweepsPointer1OfGauges1And5AndWraps()
        {
            using (Form1 form = new Form1()) {
                // From 41, one tick shows Pointer1 = 41 on gauges 1 and 5 and leaves the position
                // at 42. It shows the current value before advancing.
                form.pointerPosition = 41.0;
                Raise(form, "timer1_Tick", EventArgs.Empty);
                Assert.Equal("Pointer1 = 41", 
                    form.Controls["axBeauGaugeCtrl1"].Text);
                Assert.Equal("Pointer1 = 41", 
                    form.Controls["axBeauGaugeCtrl5"].Text);
                Assert.Equal(42.0, form.pointerPosition);
                // At 100 the tick still shows 100, then wraps the position to 0 instead of going
                // to 101.
                form.pointerPosition = 100.0;
                Raise(form, "timer1_Tick", EventArgs.Empty);
                Assert.Equal("Pointer1 = 100", 
                    form.Controls["axBeauGaugeCtrl1"].Text);
                Assert.Equal(0.0, form.pointerPosition);
            }
            return ;
        } //Timer1SweepsPointer1OfGauges1And5AndWraps
        
        [Fact]
        public void Timer2BlinksImageStateIndicator1OfGauge4()
        {
            using (Form1 form = new Form1()) {
                Control gauge4 = form.Controls["axBeauGaugeCtrl4"];
                Raise(form, "timer2_Tick", EventArgs.Empty);
                // Each tick flips the indicator, so the first shows 0 and the second 1. The gauge
                // holds only this one value, so its Text has a single line.
                Assert.Equal("ImageStateIndicator1 = 0", gauge4.Text);
                Raise(form, "timer2_Tick", EventArgs.Empty);
                Assert.Equal("ImageStateIndicator1 = 1", gauge4.Text);
            }
            return ;
        } //Timer2BlinksImageStateIndicator1OfGauge4
        
        [Fact]
        public void LinkOpensTheSiteInTheBrowser()
        {
            String folder = Path.Combine(Path.GetTempPath(), 
                Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            String opened = Path.Combine(folder, "opened");
            String browser = Path.Combine(folder, "xdg-open");
            // The script writes to a .part file and renames it, so the polling loop never reads a
            // half-written file.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > '" + 
                opened + ".part' && mv '" + opened + ".part' '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).
                WaitForExit();
            String path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", 
                folder + Path.PathSeparator + path);
            try {
                using (Form1 form = new Form1()) {
                    Raise(form, "linkLabel1_LinkClicked", null);
                }
                // The browser runs as a separate process, so this polls up to 50 times at 100 ms,
                // about five seconds.
                for (int i = 0; i < 50 && !File.Exists(opened); i++) {
                    Thread.Sleep(100);
                }
                Assert.Equal("http://www.beaugauge.com", 
                    File.ReadAllText(opened).Trim());
            }
            finally {
                // PATH is process-wide, so it is restored even on failure to keep the fake
                // xdg-open from reaching other tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
            return ;
        } //LinkOpensTheSiteInTheBrowser
    } //Form1Tests
} //BeauGaugeExample011.Tests
