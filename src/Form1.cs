/*
 * Shows five ActiveX gauges and a link label, animating two gauges from timers enabled in
 * InitializeComponent. A 10 ms timer writes a shared counter to the pointer of the first and fifth
 * gauges and wraps it after 100. A 600 ms timer blinks an image indicator on the fourth gauge. The
 * other gauges only show state loaded from resources.
 */
namespace BeauGaugeExample011
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public partial class Form1 : System.Windows.Forms.Form
    {
        
        /** Required designer variable. */
        private System.Windows.Forms.Timer timer1;
        
        private System.Windows.Forms.Timer timer2;
        
        private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrl1;
        
        private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrl2;
        
        private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrl3;
        
        private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrl4;
        
        private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrl5;
        
        private System.Windows.Forms.LinkLabel linkLabel1;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Next value timer1_Tick sends to both pointers, kept in 0 to 100.
        /// </summary>
        public double pointerPosition;
        
        /// <summary>
        /// State timer2_Tick sends next; false at start, so the first tick turns the indicator off.
        /// </summary>
        public bool indicatorOn;
        
        public Form1()
        {
            this.pointerPosition = 0.0;
            this.indicatorOn = false;
            //
            // Required for MS Windows Form Designer support
            //
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            // Both timers were created with components, so disposing it stops and releases them.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            return ;
        } //Dispose
        
        /** Required method for Designer support - do not modify
* the contents of this method with the code editor.
*/
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.axBeauGaugeCtrl1 = 
                new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
            this.axBeauGaugeCtrl2 = 
                new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
            this.axBeauGaugeCtrl3 = 
                new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
            this.axBeauGaugeCtrl4 = 
                new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
            this.axBeauGaugeCtrl5 = 
                new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl5)).BeginInit();
            this.SuspendLayout();
            //
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // timer2
            //
            this.timer2.Enabled = true;
            this.timer2.Interval = 600;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            //
            // axBeauGaugeCtrl1
            //
            this.axBeauGaugeCtrl1.Enabled = true;
            this.axBeauGaugeCtrl1.Location = new System.Drawing.Point(57, 12);
            this.axBeauGaugeCtrl1.Name = "axBeauGaugeCtrl1";
            this.axBeauGaugeCtrl1.
                OcxState = ((System.Windows.Forms.AxHost.State)(resources.
                GetObject("axBeauGaugeCtrl1.OcxState")));
            this.axBeauGaugeCtrl1.Size = new System.Drawing.Size(140, 140);
            this.axBeauGaugeCtrl1.TabIndex = 0;
            //
            // axBeauGaugeCtrl2
            //
            this.axBeauGaugeCtrl2.Enabled = true;
            this.axBeauGaugeCtrl2.Location = new System.Drawing.Point(240, 12);
            this.axBeauGaugeCtrl2.Name = "axBeauGaugeCtrl2";
            this.axBeauGaugeCtrl2.
                OcxState = ((System.Windows.Forms.AxHost.State)(resources.
                GetObject("axBeauGaugeCtrl2.OcxState")));
            this.axBeauGaugeCtrl2.Size = new System.Drawing.Size(140, 140);
            this.axBeauGaugeCtrl2.TabIndex = 1;
            //
            // axBeauGaugeCtrl3
            //
            this.axBeauGaugeCtrl3.Enabled = true;
            this.axBeauGaugeCtrl3.Location = new System.Drawing.Point(6, 170);
            this.axBeauGaugeCtrl3.Name = "axBeauGaugeCtrl3";
            this.axBeauGaugeCtrl3.
                OcxState = ((System.Windows.Forms.AxHost.State)(resources.
                GetObject("axBeauGaugeCtrl3.OcxState")));
            this.axBeauGaugeCtrl3.Size = new System.Drawing.Size(80, 80);
            this.axBeauGaugeCtrl3.TabIndex = 2;
            //
            // axBeauGaugeCtrl4
            //
            this.axBeauGaugeCtrl4.Enabled = true;
            this.axBeauGaugeCtrl4.Location = new System.Drawing.Point(92, 170);
            this.axBeauGaugeCtrl4.Name = "axBeauGaugeCtrl4";
            this.axBeauGaugeCtrl4.
                OcxState = ((System.Windows.Forms.AxHost.State)(resources.
                GetObject("axBeauGaugeCtrl4.OcxState")));
            this.axBeauGaugeCtrl4.Size = new System.Drawing.Size(80, 80);
            this.axBeauGaugeCtrl4.TabIndex = 3;
            //
            // axBeauGaugeCtrl5
            //
            this.axBeauGaugeCtrl5.Enabled = true;
            this.axBeauGaugeCtrl5.Location = new System.Drawing.Point(178, 170);
            this.axBeauGaugeCtrl5.Name = "axBeauGaugeCtrl5";
            this.axBeauGaugeCtrl5.
                OcxState = ((System.Windows.Forms.AxHost.State)(resources.
                GetObject("axBeauGaugeCtrl5.OcxState")));
            this.axBeauGaugeCtrl5.Size = new System.Drawing.Size(252, 80);
            this.axBeauGaugeCtrl5.TabIndex = 4;
            //
            // linkLabel1
            //
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(22, 272);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(111, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.beaugauge.com";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.
                LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 304);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.axBeauGaugeCtrl5);
            this.Controls.Add(this.axBeauGaugeCtrl4);
            this.Controls.Add(this.axBeauGaugeCtrl3);
            this.Controls.Add(this.axBeauGaugeCtrl2);
            this.Controls.Add(this.axBeauGaugeCtrl1);
            this.Name = "Form1";
            this.Text = "BeauGaugeExample011 - Visual J++ 2005";
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.
                axBeauGaugeCtrl5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        } //InitializeComponent
        
        private void timer1_Tick(Object sender, System.EventArgs e)
        {
            // Both gauges get the same value before the increment, so they move in step.
            this.axBeauGaugeCtrl1.SetValue("Pointer1", this.pointerPosition);
            this.axBeauGaugeCtrl5.SetValue("Pointer1", this.pointerPosition);
            this.pointerPosition = this.pointerPosition + 1.0;
            // Strict > lets 100 be shown: after sending 100 the counter reaches 101 and resets to
            // 0, giving 101 values per sweep.
            if (this.pointerPosition > 100.0) {
                this.pointerPosition = 0.0;
            }
            return ;
        } //timer1_Tick
        
        private void timer2_Tick(Object sender, System.EventArgs e)
        {
            if (this.indicatorOn) {
                this.axBeauGaugeCtrl4.SetValue("ImageStateIndicator1", 1.0);
            }
            else {
                this.axBeauGaugeCtrl4.SetValue("ImageStateIndicator1", 0.0);
            }
            // Flipping after the send makes the indicator change every 600 ms.
            this.indicatorOn = !this.indicatorOn;
            return ;
        } //timer2_Tick
        
        private void linkLabel1_LinkClicked(Object sender, 
            System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            String address = "http://www.beaugauge.com";
            // On Unix the address goes to xdg-open as an argument; elsewhere it is passed to
            // Process.Start itself.
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                System.Diagnostics.Process.Start("xdg-open", address);
            }
            else {
                System.Diagnostics.Process.Start(address);
            }
            return ;
        } //linkLabel1_LinkClicked
    } //Form1
} //BeauGaugeExample011
