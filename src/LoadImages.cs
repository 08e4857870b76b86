using System;
using System.IO;
using System.Windows.Forms;
using CarouselDemo.ApplicationDataContexts;

namespace CarouselDemo
{
    /// <summary>
    /// Lists the items of CAROUSEL_MENU_ONE and stores an image file chosen for the selected item
    /// as its DisplayImage in the database.
    /// </summary>
    public class LoadImages : Form
    {
        public LoadImages()
        {
            InitializeComponent();
        }

        private void LoadImages_Load(object sender, EventArgs e)
        {
            try
            {
                lstCarouselMenuItems.DataSource = ApplicationDAL.GetCarouselMenuItemsByMenuID(Guid.Parse(ApplicationConstants.CAROUSEL_MENU_ONE));
            }
            catch (Exception x)
            {
                lblStatus.Text = "Error: " + x.Message;
            }
        }

        private void btnChooseImage_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog stores nothing.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StoreImage(openFileDialog1.FileName);
            }
        }

        private void StoreImage(string fileName)
        {
            try
            {
                CarouselMenuItem menuItem = (CarouselMenuItem)lstCarouselMenuItems.SelectedItem;
                ApplicationDAL.UpdateCarouselMenuItemImage(menuItem.CarouselMenuItemID, File.ReadAllBytes(fileName));
                lblStatus.Text = "Stored " + Path.GetFileName(fileName) + " for " + menuItem.DisplayName;
            }
            catch (Exception x)
            {
                lblStatus.Text = "Error: " + x.Message;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListBox lstCarouselMenuItems;
        private System.Windows.Forms.Button btnChooseImage;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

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
            this.lstCarouselMenuItems = new System.Windows.Forms.ListBox();
            this.btnChooseImage = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lstCarouselMenuItems
            // 
            this.lstCarouselMenuItems.DisplayMember = "DisplayName";
            this.lstCarouselMenuItems.Location = new System.Drawing.Point(12, 12);
            this.lstCarouselMenuItems.Name = "lstCarouselMenuItems";
            this.lstCarouselMenuItems.Size = new System.Drawing.Size(260, 199);
            this.lstCarouselMenuItems.TabIndex = 0;
            // 
            // btnChooseImage
            // 
            this.btnChooseImage.Location = new System.Drawing.Point(12, 220);
            this.btnChooseImage.Name = "btnChooseImage";
            this.btnChooseImage.Size = new System.Drawing.Size(260, 30);
            this.btnChooseImage.TabIndex = 1;
            this.btnChooseImage.Text = "Choose Image for Selected Item...";
            this.btnChooseImage.Click += new System.EventHandler(this.btnChooseImage_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 256);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(260, 40);
            this.lblStatus.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            this.openFileDialog1.Title = "Choose an image";
            // 
            // LoadImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 305);
            this.Controls.Add(this.lstCarouselMenuItems);
            this.Controls.Add(this.btnChooseImage);
            this.Controls.Add(this.lblStatus);
            this.Name = "LoadImages";
            this.Text = "Update Carousel Images";
            this.Load += new System.EventHandler(this.LoadImages_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
