/*
 * Shows a designer-built form with one bold italic label. InitializeComponent creates and lays out
 * the label, and Dispose releases the components container before the base form is disposed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DaltaNor
{
    public class TestForm : Form
    {
        private Label label1;
        private Container components;

        public TestForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else base.Dispose(false);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hi Jordan";
            //
            // TestForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 264);
            this.Controls.Add(this.label1);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
