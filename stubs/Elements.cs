// A stand-in for the commercial control library's elements: the members that CarouselForm calls,
// on plain WinForms. An element repaints the control that holds it when its Text, Font,
// ForeColor or Image changes. Themes are not rebuilt: ThemeSource and DesertTheme do nothing.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadProperty
    {
        internal RadProperty(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }
    }

    public class VisualElement
    {
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor");

        internal Control Owner;
        private string text;
        private Font font;
        private Color foreColor;

        public string Text { get { return text; } set { text = value; Repaint(); } }
        public Font Font { get { return font; } set { font = value; Repaint(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Repaint(); } }
        public Rectangle Bounds { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;

        protected void Repaint()
        {
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class RadItem : VisualElement
    {
        public object Tag { get; set; }
        public string Name { get; set; }
        public Padding Margin { get; set; }
    }

    /// <summary>The elements of a control: each one added repaints that control when it changes.</summary>
    public class ElementCollection<T> : Collection<T> where T : VisualElement
    {
        private readonly Control owner;

        internal ElementCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(params T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    /// <summary>Steps a colour property of an element from one value to another on a WinForms timer.</summary>
    public class AnimatedPropertySetting
    {
        private readonly RadProperty property;
        private readonly Color from, to;
        private readonly int frames, interval;

        public AnimatedPropertySetting(RadProperty property, object startValue, object endValue, int frames, int interval)
        {
            this.property = property;
            from = (Color)startValue;
            to = (Color)endValue;
            this.frames = frames;
            this.interval = interval;
        }

        public void ApplyValue(VisualElement element)
        {
            PropertyInfo target = element.GetType().GetProperty(property.Name);
            int frame = 0;
            Timer timer = new Timer { Interval = interval };
            timer.Tick += delegate
            {
                frame++;
                float f = frame / (float)frames;
                target.SetValue(element, Color.FromArgb(Mix(from.A, to.A, f), Mix(from.R, to.R, f), Mix(from.G, to.G, f), Mix(from.B, to.B, f)));
                if (frame >= frames) timer.Dispose();
            };
            target.SetValue(element, from);
            timer.Start();
        }

        private static int Mix(int a, int b, float f)
        {
            return (int)Math.Round(a + (b - a) * f);
        }
    }

    public class ThemeSource
    {
    }
}

namespace Telerik.WinControls.Primitives
{
    public class TextPrimitive : VisualElement
    {
        public bool AutoSize { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class DesertTheme
    {
    }
}
