/*
 * Shows a rounded, shaped window holding a Telerik carousel of menu items loaded for one menu ID.
 * The constructor swaps the designer's ellipse path for a Bezier path and records it with the
 * carousel size as a baseline, and the Resize handler rescales that baseline. Load binds the data
 * and then selects the first choice. Binding stores each CarouselMenuItem in its button's Tag,
 * which selection, seeking and double-click all read back. A double-click opens a modal form
 * chosen by item ID. Errors in handlers are caught and shown in the Status label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using CarouselDemo.ApplicationDataContexts;
using System.Diagnostics.CodeAnalysis;

namespace CarouselDemo
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class CarouselForm : ShapedForm
    {
        /// <summary>
        /// Overlay element placed inside the carousel element that shows the selected item's
        /// DisplayName and fades in on each selection.
        /// </summary>
        TextPrimitive selectedItemText = new TextPrimitive();
        /// <summary>
        /// Replaces the designer's ellipse path and also serves as the unscaled baseline for
        /// resizing.
        /// </summary>
        private CarouselBezierPath carouselBezierPath1 = new CarouselBezierPath();

        ThemeSource themeSource1 = new ThemeSource();

        public CarouselForm()
        {
            InitializeComponent();

            // ShapedForm draws its outline from this shape, giving the window rounded corners.
            Shape = new RoundRectShape();

            // InitializeComponent has already run, so Status exists for reporting errors here.
            try
            {
                selectedItemText.AutoSize = false;
                // Fixed pixel bounds; the Resize handler rescales only the path, so this overlay
                // does not move with the carousel size.
                selectedItemText.Bounds = new Rectangle(190, 404, 502, 39);
                this.radCarousel1.CarouselElement.Children.Add(selectedItemText);
                selectedItemText.Font = new Font("Arial Rounded MT Bold", 14.25f);
                selectedItemText.ForeColor = Color.Black;
                selectedItemText.TextAlignment = ContentAlignment.MiddleCenter;

                // The ends sit at y 170, z -75 and the control points at y 380, z 75. The curve
                // therefore bows downward and changes depth between its ends.
                carouselBezierPath1.CtrlPoint1 = new Point3D(200, 380, 75);
                carouselBezierPath1.CtrlPoint2 = new Point3D(800, 380, 75);
                carouselBezierPath1.FirstPoint = new Point3D(150, 170, -75);
                carouselBezierPath1.LastPoint = new Point3D(820, 170, -75);
                carouselBezierPath1.ZScale = 300;
                this.radCarousel1.CarouselPath = carouselBezierPath1;

                // Captured after the designer set the carousel to 980x592; radCarousel1_Resize
                // scales every point by the ratio of the current size to this one.
                initialPath = carouselBezierPath1;
                initialSize = this.radCarousel1.Size;

                this.radCarousel1.EnableLooping = true;
                this.radCarousel1.ForeColor = Color.Black;
                this.radCarousel1.NavigationButtonsOffset = new Size(140, 43);
                this.radCarousel1.VisibleItemCount = 5;
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }


        private void CarouselForm_Load(object sender, EventArgs e)
        {
            // Binding must come first so the items and their Tags exist; seeking an unbound
            // carousel finds nothing and leaves the selection unchanged.
            BindCarouselData();
            SeekToSelectedCarouselItem(ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE1);
        }

        /// <summary>
        /// Replaces the DataSource, which triggers ItemDataBound per item; called again after the
        /// image dialog so new thumbnails appear.
        /// </summary>
        private void BindCarouselData()
        {
            try
            {
                // A malformed menu constant makes Guid.Parse throw, which lands in the catch and
                // shows in Status.
                this.radCarousel1.DataSource = ApplicationDAL.GetCarouselMenuItemsByMenuID(Guid.Parse(ApplicationConstants.CAROUSEL_MENU_ONE));
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        /// <summary>
        /// Runs once per bound item, turning the button element into a captioned thumbnail and
        /// attaching the data object for later lookups.
        /// </summary>
        private void radCarousel1_ItemDataBound(object sender, ItemDataBoundEventArgs e)
        {
            RadButtonElement myItem = (RadButtonElement)e.DataBoundItem;

            try
            {
                if (myItem != null)
                {
                    myItem.TextImageRelation = TextImageRelation.TextAboveImage;
                    myItem.Font = new Font("Verdana", 10);
                    myItem.ForeColor = Color.White;

                    // The Tag is the link between a carousel item and its data;
                    // SelectedIndexChanged, SeekToSelectedCarouselItem and OnDoubleClick all cast
                    // it back to CarouselMenuItem.
                    myItem.Tag = (CarouselMenuItem)e.DataItem;

                    CarouselMenuItem menuItem = (CarouselMenuItem)(myItem.Tag);

                    if (menuItem != null)
                    {
                        // Builds a 165 by 165 thumbnail from the item's image data.
                        myItem.Image = Utility.SQLBlobDataToThumbnailImage(menuItem.DisplayImage, 165, 165);
                    }

                    // Read by property name through TypeDescriptor; a data item lacking
                    // DisplayName yields a null descriptor, and the resulting exception is
                    // reported in Status.
                    myItem.Text = (string)EvaluatePropertyValue(e.DataItem, "DisplayName");

                    myItem.ToolTipText = (string)EvaluatePropertyValue(e.DataItem, "TooltipText");

                    myItem.DoubleClick += new EventHandler(OnDoubleClick);
                }
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        private object EvaluateDatePropertyValue(object dataItem, string property)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(dataItem)[property];
            return descriptor.GetValue(dataItem).ToString();
        }

        /// <summary>
        /// Looks up the named property through TypeDescriptor and returns its raw value, so callers
        /// cast to the expected type themselves.
        /// </summary>
        private object EvaluatePropertyValue(object dataItem, string property)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(dataItem)[property];
            return descriptor.GetValue(dataItem);
        }

        private void radCarousel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The item is null when the selection is not a RadItem, and its Tag is null if the
                // item was never data-bound; both cases leave the overlay text unchanged.
                RadItem item = this.radCarousel1.SelectedItem as RadItem;
                if (item != null && item.Tag != null)
                {
                    this.selectedItemText.Text = (string)EvaluatePropertyValue(item.Tag, "DisplayName");
                    // Animates ForeColor from transparent to white, so the new name fades in
                    // instead of appearing in the constructor's black.
                    AnimatedPropertySetting setting = new AnimatedPropertySetting(VisualElement.ForeColorProperty, Color.Transparent, Color.White, 10, 40);
                    setting.ApplyValue(this.selectedItemText);
                }
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        /// <summary>
        /// Linear scan that counts every item, including skipped ones, so i always equals the
        /// item's position in Items. If the target ID belongs to the third item, i is 2 and
        /// SelectedIndex becomes 2. The first match wins, and with no match the selection is
        /// unchanged.
        /// </summary>
        private void SeekToSelectedCarouselItem(string CarouselMenuItemID)
        {
            int i = 0;

            try
            {
                foreach (RadItem item in this.radCarousel1.Items)
                {
                    if (item != null)
                    {
                        CarouselMenuItem menuItem = (CarouselMenuItem)(item.Tag);

                        if (menuItem != null)
                        {
                            if (menuItem.CarouselMenuItemID.ToString() == CarouselMenuItemID)
                            {
                                this.radCarousel1.SelectedIndex = i;

                                return;
                            }
                        }
                    }

                    i++;
                }
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        /// <summary>
        /// Acts on the carousel's selected item rather than on the sender, since the handler is
        /// attached to every bound button.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // -1 means nothing is selected, so a double-click then does nothing.
                if (this.radCarousel1.SelectedIndex != -1)
                {
                    RadItem item = this.radCarousel1.SelectedItem as RadItem;

                    if (item != null && item.Tag != null)
                    {
                        CarouselMenuItem menuItem = (CarouselMenuItem)(item.Tag);

                        if (menuItem != null)
                        {
                            DisplayAppropriateDataEntryForm(menuItem.CarouselMenuItemID.ToString());
                        }
                    }
                }
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        /// <summary>
        /// Clears Status first so an earlier error message disappears. An ID matching no case opens
        /// nothing.
        /// </summary>
        private void DisplayAppropriateDataEntryForm(string CarouselMenuItemID)
        {
            try
            {
                Status.Text = "";

                switch (CarouselMenuItemID)
                {
                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE1:
                        // ShowDialog blocks until the form closes; the using block then disposes
                        // it, as a closed modal form is not disposed automatically.
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE2:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE3:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE4:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE5:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE6:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE7:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE8:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE9:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE10:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;

                    case ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE11:
                        using (DataForm1 frm = new DataForm1() { TopMost = true }) frm.ShowDialog();
                        break;
                }
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }

        private void btnUpdateCarouselImages_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks until the image dialog closes, then rebinds so the carousel reflects any
                // images changed there.
                LoadImages frm = new LoadImages();
                frm.ShowDialog();
                frm.Dispose();

                BindCarouselData();
            }
            catch (Exception x)
            {
                this.Status.Text = "Error: " + x.Message;
            }
        }
        /// <summary>
        /// Baseline size and path recorded by the constructor; both stay unset until then.
        /// </summary>
        Size initialSize;
        CarouselBezierPath initialPath;

        /// <summary>
        /// Scales X by the width ratio and Y by the height ratio, keeping Z and ZScale. If the
        /// width goes from 980 to 1470, FirstPoint X becomes 150 * 1470 / 980 = 225. If the height
        /// goes from 592 to 888, FirstPoint Y becomes 170 * 888 / 592 = 255.
        /// </summary>
        private void radCarousel1_Resize(object sender, EventArgs e)
        {
            // Resize can be raised during designer layout before the constructor stores the
            // baseline.
            if (initialPath == null) return;
            // Each resize starts from the stored baseline rather than from the current path, so
            // rounding errors do not build up over repeated resizes.
            CarouselBezierPath path = new CarouselBezierPath();
            path.FirstPoint = new Point3D(Math.Round(initialPath.FirstPoint.X * radCarousel1.Width / initialSize.Width),
                                          Math.Round(initialPath.FirstPoint.Y * radCarousel1.Height / initialSize.Height),
                                          initialPath.FirstPoint.Z);
            path.CtrlPoint1 = new Point3D(Math.Round(initialPath.CtrlPoint1.X * radCarousel1.Width / initialSize.Width),
                                          Math.Round(initialPath.CtrlPoint1.Y * radCarousel1.Height / initialSize.Height),
                                          initialPath.CtrlPoint1.Z);
            path.CtrlPoint2 = new Point3D(Math.Round(initialPath.CtrlPoint2.X * radCarousel1.Width / initialSize.Width),
                                          Math.Round(initialPath.CtrlPoint2.Y * radCarousel1.Height / initialSize.Height),
                                          initialPath.CtrlPoint2.Z);
            path.LastPoint = new Point3D(Math.Round(initialPath.LastPoint.X * radCarousel1.Width / initialSize.Width),
                                          Math.Round(initialPath.LastPoint.Y * radCarousel1.Height / initialSize.Height),
                                          initialPath.LastPoint.Z);
            path.ZScale = initialPath.ZScale;
            this.radCarousel1.CarouselPath = path;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel ContentPanel;
        private Telerik.WinControls.UI.RadPanel FormHeaderPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadCarousel radCarousel1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement Status;
        private Telerik.WinControls.UI.RadButton btnUpdateCarouselImages;
        private Telerik.WinControls.Themes.DesertTheme desertTheme1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;

        /// <summary>
        /// Disposes the components container, which holds toolTip1, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ellipse path set here is replaced in the constructor. This method also wires the
        /// Load, ItemDataBound, SelectedIndexChanged, Resize and button Click handlers the rest of
        /// the class depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.CarouselEllipsePath carouselEllipsePath1 = new Telerik.WinControls.UI.CarouselEllipsePath();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarouselForm));
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.radCarousel1 = new Telerik.WinControls.UI.RadCarousel();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.Status = new Telerik.WinControls.UI.RadLabelElement();
            this.FormHeaderPanel = new Telerik.WinControls.UI.RadPanel();
            this.btnUpdateCarouselImages = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.desertTheme1 = new Telerik.WinControls.Themes.DesertTheme();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCarousel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormHeaderPanel)).BeginInit();
            this.FormHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdateCarouselImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.radCarousel1);
            this.ContentPanel.Controls.Add(this.radStatusStrip1);
            this.ContentPanel.Controls.Add(this.FormHeaderPanel);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(2, 25);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(980, 687);
            this.ContentPanel.TabIndex = 0;
            // 
            // radCarousel1
            // 
            this.radCarousel1.BackColor = System.Drawing.Color.FromArgb(223, 221, 210);
            carouselEllipsePath1.Center = new Telerik.WinControls.UI.Point3D(0D, 0D, 0D);
            carouselEllipsePath1.FinalAngle = 360D;
            carouselEllipsePath1.InitialAngle = 0D;
            carouselEllipsePath1.U = new Telerik.WinControls.UI.Point3D(0D, 0D, 0D);
            carouselEllipsePath1.V = new Telerik.WinControls.UI.Point3D(0D, 0D, 0D);
            carouselEllipsePath1.ZScale = 500D;
            this.radCarousel1.CarouselPath = carouselEllipsePath1;
            this.radCarousel1.CausesValidation = false;
            this.radCarousel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radCarousel1.ForeColor = System.Drawing.Color.FromArgb(95, 86, 65);
            this.radCarousel1.Location = new System.Drawing.Point(0, 71);
            this.radCarousel1.Name = "radCarousel1";
            this.radCarousel1.RootElement.ForeColor = System.Drawing.Color.FromArgb(95, 86, 65);
            this.radCarousel1.Size = new System.Drawing.Size(980, 592);
            this.radCarousel1.TabIndex = 54;
            this.radCarousel1.Text = "radCarousel1";
            this.radCarousel1.ThemeName = "Desert";
            this.radCarousel1.VisibleItemCount = 5;
            this.radCarousel1.SelectedIndexChanged += new System.EventHandler(this.radCarousel1_SelectedIndexChanged);
            this.radCarousel1.ItemDataBound += new Telerik.WinControls.UI.ItemDataBoundEventHandler(this.radCarousel1_ItemDataBound);
            this.radCarousel1.Resize += new System.EventHandler(this.radCarousel1_Resize);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.Status});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 663);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(980, 24);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 53;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Office2007Black";
            // 
            // Status
            // 
            this.Status.ForeColor = System.Drawing.Color.White;
            this.Status.Margin = new System.Windows.Forms.Padding(1);
            this.Status.Name = "Status";
            this.radStatusStrip1.SetSpring(this.Status, false);
            // 
            // FormHeaderPanel
            // 
            this.FormHeaderPanel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.FormHeaderPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FormHeaderPanel.BackgroundImage")));
            this.FormHeaderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FormHeaderPanel.Controls.Add(this.btnUpdateCarouselImages);
            this.FormHeaderPanel.Controls.Add(this.pictureBox1);
            this.FormHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormHeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(167, 162, 129);
            this.FormHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.FormHeaderPanel.Name = "FormHeaderPanel";
            this.FormHeaderPanel.Padding = new System.Windows.Forms.Padding(80, 0, 0, 0);
            this.FormHeaderPanel.RootElement.ForeColor = System.Drawing.Color.FromArgb(167, 162, 129);
            this.FormHeaderPanel.Size = new System.Drawing.Size(980, 71);
            this.FormHeaderPanel.TabIndex = 52;
            this.FormHeaderPanel.Text = "Telerik Carousel Menu";
            // 
            // btnUpdateCarouselImages
            // 
            this.btnUpdateCarouselImages.BackColor = System.Drawing.Color.DarkGray;
            this.btnUpdateCarouselImages.ForeColor = System.Drawing.Color.White;
            this.btnUpdateCarouselImages.Location = new System.Drawing.Point(370, 12);
            this.btnUpdateCarouselImages.Name = "btnUpdateCarouselImages";
            this.btnUpdateCarouselImages.RootElement.ForeColor = System.Drawing.Color.White;
            this.btnUpdateCarouselImages.Size = new System.Drawing.Size(252, 38);
            this.btnUpdateCarouselImages.TabIndex = 2;
            this.btnUpdateCarouselImages.Text = "Update Carousel Images";
            this.btnUpdateCarouselImages.ThemeName = "Desert";
            this.toolTip1.SetToolTip(this.btnUpdateCarouselImages, "Click here to bring up a form for updating carousel images");
            this.btnUpdateCarouselImages.Click += new System.EventHandler(this.btnUpdateCarouselImages_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.Caption = "Telerik Carousel Demo Form";
            this.radTitleBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radTitleBar1.Location = new System.Drawing.Point(2, 2);
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.Size = new System.Drawing.Size(980, 23);
            this.radTitleBar1.TabIndex = 1;
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.Text = "radTitleBar1";
            this.radTitleBar1.ThemeName = "Desert";
            // 
            // CarouselForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(984, 714);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.radTitleBar1);
            this.Name = "CarouselForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Telerik Carousel Demo Form";
            this.Load += new System.EventHandler(this.CarouselForm_Load);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCarousel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormHeaderPanel)).EndInit();
            this.FormHeaderPanel.ResumeLayout(false);
            this.FormHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdateCarouselImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
