// A stand-in for the commercial control library's carousel: the members that CarouselForm calls,
// on WinForms. Binding makes one RadButtonElement a row; VisibleItemCount of them are painted
// around the selected one along CarouselPath (each standing on its point), the selected one at the
// middle of the path, nearer ones (higher Z against ZScale) larger and over farther ones. A click selects an item, a
// double-click raises its DoubleClick, and two navigation buttons step the selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public delegate void ItemDataBoundEventHandler(object sender, ItemDataBoundEventArgs e);

    public class ItemDataBoundEventArgs : EventArgs
    {
        public ItemDataBoundEventArgs(RadItem dataBoundItem, object dataItem)
        {
            DataBoundItem = dataBoundItem;
            DataItem = dataItem;
        }

        public RadItem DataBoundItem { get; private set; }
        public object DataItem { get; private set; }
    }

    public class RadButtonElement : RadItem
    {
        private Image image;

        public TextImageRelation TextImageRelation { get; set; }
        public Image Image { get { return image; } set { image = value; Repaint(); } }
        public string ToolTipText { get; set; }
        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }
    }

    public class Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public abstract class CarouselPath
    {
        public double ZScale { get; set; }

        /// <summary>The point at t, from 0 at the path's start to 1 at its end.</summary>
        internal abstract Point3D PointAt(double t);
    }

    public class CarouselBezierPath : CarouselPath
    {
        public Point3D FirstPoint { get; set; }
        public Point3D CtrlPoint1 { get; set; }
        public Point3D CtrlPoint2 { get; set; }
        public Point3D LastPoint { get; set; }

        internal override Point3D PointAt(double t)
        {
            double s = 1 - t;
            Func<Func<Point3D, double>, double> at = c => s * s * s * c(FirstPoint) + 3 * s * s * t * c(CtrlPoint1) + 3 * s * t * t * c(CtrlPoint2) + t * t * t * c(LastPoint);
            return new Point3D(at(p => p.X), at(p => p.Y), at(p => p.Z));
        }
    }

    public class CarouselEllipsePath : CarouselPath
    {
        public Point3D Center { get; set; }
        public Point3D U { get; set; }
        public Point3D V { get; set; }
        public double InitialAngle { get; set; }
        public double FinalAngle { get; set; }

        internal override Point3D PointAt(double t)
        {
            double angle = (InitialAngle + t * (FinalAngle - InitialAngle)) * Math.PI / 180, cos = Math.Cos(angle), sin = Math.Sin(angle);
            Func<Func<Point3D, double>, double> at = c => c(Center) + c(U) * cos + c(V) * sin;
            return new Point3D(at(p => p.X), at(p => p.Y), at(p => p.Z));
        }
    }

    public class RadCarouselElement
    {
        internal RadCarouselElement(Control owner)
        {
            Children = new ElementCollection<VisualElement>(owner);
        }

        /// <summary>Painted over the items at their Bounds.</summary>
        public ElementCollection<VisualElement> Children { get; private set; }
    }

    public class RadCarousel : RadControl
    {
        private const int ButtonSize = 32;
        private readonly ToolTip toolTip = new ToolTip();
        // The items' boxes as last painted, the front one last, with their indexes.
        private readonly List<KeyValuePair<RectangleF, int>> painted = new List<KeyValuePair<RectangleF, int>>();
        private CarouselPath carouselPath;
        private object dataSource;
        private int selectedIndex = -1;
        private RadItem hovered;

        public RadCarousel()
        {
            CarouselElement = new RadCarouselElement(this);
            Items = new ElementCollection<RadItem>(this);
        }

        public event EventHandler SelectedIndexChanged;
        public event ItemDataBoundEventHandler ItemDataBound;

        public RadCarouselElement CarouselElement { get; private set; }
        public ElementCollection<RadItem> Items { get; private set; }
        public CarouselPath CarouselPath { get { return carouselPath; } set { carouselPath = value; Invalidate(); } }
        public bool EnableLooping { get; set; }
        public Size NavigationButtonsOffset { get; set; }
        public int VisibleItemCount { get; set; }
        public RadItem SelectedItem { get; private set; }

        /// <summary>Makes the items anew from the rows of a list and selects the first.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                foreach (object row in (IEnumerable)value ?? new object[0])
                {
                    RadButtonElement element = new RadButtonElement();
                    if (ItemDataBound != null) ItemDataBound(this, new ItemDataBoundEventArgs(element, row));
                    Items.Add(element);
                }
                SelectedIndex = Items.Count > 0 ? 0 : -1;
            }
        }

        /// <summary>Raises SelectedIndexChanged when another item, or none, becomes selected.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                RadItem item = value < 0 ? null : Items[value];
                selectedIndex = item == null ? -1 : value;
                if (item == SelectedItem) return;
                SelectedItem = item;
                Invalidate();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private Rectangle NavigationButton(bool next)
        {
            Size offset = NavigationButtonsOffset;
            return new Rectangle(next ? Width - offset.Width - ButtonSize : offset.Width, Height - offset.Height - ButtonSize, ButtonSize, ButtonSize);
        }

        /// <summary>The index delta items from the selected one, wrapped when looping, or -1 past the ends.</summary>
        private int IndexFrom(int delta)
        {
            int index = selectedIndex + delta;
            if (EnableLooping) index = (index + Items.Count) % Items.Count;
            return index >= 0 && index < Items.Count ? index : -1;
        }

        private void Step(int delta)
        {
            if (Items.Count == 0) return;
            int index = IndexFrom(delta);
            if (index >= 0) SelectedIndex = index;
        }

        private int ItemAt(Point point)
        {
            for (int i = painted.Count - 1; i >= 0; i--)
            {
                if (painted[i].Key.Contains(point)) return painted[i].Value;
            }
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            painted.Clear();
            int count = Math.Min(VisibleItemCount, Items.Count);
            List<KeyValuePair<Point3D, int>> placed = new List<KeyValuePair<Point3D, int>>();
            for (int k = -(count - 1) / 2; selectedIndex >= 0 && k <= count / 2; k++)
            {
                int index = IndexFrom(k);
                if (index < 0) continue;
                placed.Add(new KeyValuePair<Point3D, int>(CarouselPath.PointAt(0.5 + k / (double)(VisibleItemCount + 1)), index));
            }
            foreach (KeyValuePair<Point3D, int> place in placed.OrderBy(p => p.Key.Z))
            {
                PaintItem(e.Graphics, (RadButtonElement)Items[place.Value], place.Key, place.Value);
            }
            foreach (VisualElement child in CarouselElement.Children)
            {
                DrawText(e.Graphics, child.Text, child.Font ?? Font, child.ForeColor, child.Bounds, child.TextAlignment);
            }
            for (int next = 0; next < 2; next++)
            {
                Rectangle button = NavigationButton(next == 1);
                e.Graphics.FillEllipse(Brushes.DimGray, button);
                DrawText(e.Graphics, next == 1 ? ">" : "<", Font, Color.White, button, ContentAlignment.MiddleCenter);
            }
        }

        private void PaintItem(Graphics g, RadButtonElement item, Point3D at, int index)
        {
            const float margin = 6;
            float scale = (float)(CarouselPath.ZScale / (CarouselPath.ZScale - at.Z));
            Font font = item.Font ?? Font;
            SizeF text = g.MeasureString(item.Text ?? "", font);
            SizeF image = item.Image == null ? SizeF.Empty : item.Image.Size;
            float width = Math.Max(text.Width, image.Width) + 2 * margin, height = text.Height + image.Height + 2 * margin;
            RectangleF box = new RectangleF((float)at.X - width * scale / 2, (float)at.Y - height * scale, width * scale, height * scale);
            painted.Add(new KeyValuePair<RectangleF, int>(box, index));

            GraphicsState state = g.Save();
            g.TranslateTransform(box.X, box.Y);
            g.ScaleTransform(scale, scale);
            using (Brush fill = new SolidBrush(Color.FromArgb(95, 86, 65)))
            {
                g.FillRectangle(fill, 0, 0, width, height);
            }
            if (item == SelectedItem) g.DrawRectangle(Pens.White, 0, 0, width - 1, height - 1);
            bool textFirst = item.TextImageRelation == TextImageRelation.TextAboveImage;
            DrawText(g, item.Text, font, item.ForeColor, new RectangleF(0, textFirst ? margin : margin + image.Height, width, text.Height), ContentAlignment.MiddleCenter);
            if (item.Image != null) g.DrawImage(item.Image, (width - image.Width) / 2, textFirst ? margin + text.Height : margin, image.Width, image.Height);
            g.Restore(state);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = ItemAt(e.Location);
            if (NavigationButton(false).Contains(e.Location)) Step(-1);
            else if (NavigationButton(true).Contains(e.Location)) Step(1);
            else if (index >= 0) SelectedIndex = index;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = ItemAt(e.Location);
            if (index >= 0) ((RadButtonElement)Items[index]).RaiseDoubleClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = ItemAt(e.Location);
            RadItem item = index < 0 ? null : Items[index];
            if (item == hovered) return;
            hovered = item;
            if (item == null) toolTip.Hide(this);
            else toolTip.Show(((RadButtonElement)item).ToolTipText, this, e.X, e.Y + 20);
        }
    }
}
