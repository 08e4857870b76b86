using System.Windows.Forms;

namespace CarouselDemo
{
    /// <summary>
    /// The data-entry form that a double-click on the carousel's selected item opens.
    /// </summary>
    public class DataForm1 : Form
    {
        public DataForm1()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // DataForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Name = "DataForm1";
            this.Text = "DataForm1";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
