using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptikDe
{
    partial class Form1
    {
        private IContainer components = null;
        public Button button8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button8 = new Button();
            this.SuspendLayout();
            // 
            // button8
            // 
            this.button8.Location = new Point(12, 12);
            this.button8.Name = "button8";
            this.button8.Size = new Size(180, 32);
            this.button8.TabIndex = 0;
            this.button8.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.button8);
            this.Name = "Form1";
            this.Text = "OptikDe";
            this.ResumeLayout(false);
        }
    }
}
