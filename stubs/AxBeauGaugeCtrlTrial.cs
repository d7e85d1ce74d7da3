// Stand-in for the BeauGauge V2 ActiveX trial control (the wrapper that aximp
// makes of BGV2ActiveXTrialLib). The real control is a Windows-only COM gauge
// renderer of a third party that no registry serves, so this plain control
// takes only what Form1 calls: it keeps each value that SetValue gives it and
// shows them as text in a frame. It draws no dials.
namespace AxBGV2ActiveXTrialLib
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    
    
    public class AxBeauGaugeCtrlTrial : System.Windows.Forms.Control, 
        System.ComponentModel.ISupportInitialize
    {
        
        private Dictionary<String, double> values = 
            new Dictionary<String, double>();
        
        /** The control's designed state; kept as given. */
        public System.Windows.Forms.AxHost.State OcxState { get; set; }
        
        public void SetValue(String name, double value)
        {
            this.values[name] = value;
            List<String> lines = new List<String>();
            foreach (KeyValuePair<String, double> v in this.values) {
                lines.Add(v.Key + " = " + v.Value);
            }
            this.Text = String.Join(Environment.NewLine, lines);
            this.Invalidate();
            return ;
        } //SetValue
        
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, 
                this.Width - 1, this.Height - 1);
            e.Graphics.DrawString(this.Text, this.Font, SystemBrushes.ControlText, 
                Rectangle.Inflate(this.ClientRectangle, -4, -4));
            base.OnPaint(e);
            return ;
        } //OnPaint
        
        public void BeginInit()
        {
            return ;
        } //BeginInit
        
        public void EndInit()
        {
            return ;
        } //EndInit
    } //AxBeauGaugeCtrlTrial
} //AxBGV2ActiveXTrialLib
