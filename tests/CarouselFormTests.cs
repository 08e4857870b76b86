using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CarouselDemo.ApplicationDataContexts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CarouselDemo.Tests
{
    /// <summary>
    /// Runs CarouselForm as the program does, in a real window (DISPLAY must name an X server),
    /// against the database that setup.sh creates.
    /// </summary>
    public class CarouselFormTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private static CarouselForm OpenForm()
        {
            CarouselForm form = new CarouselForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Once a modal dialog has shown a form of type T, acts on it and closes it.</summary>
        private static Timer WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T shown = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (shown == null) return;
                timer.Stop();
                act(shown);
                shown.Close();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void MainWindowOpensWithItsParts()
        {
            using (CarouselForm form = OpenForm())
            {
                Assert.Equal("Telerik Carousel Demo Form", Field<RadTitleBar>(form, "radTitleBar1").Caption);
                Assert.True(Field<RadButton>(form, "btnUpdateCarouselImages").Visible);
                Assert.NotEmpty(Field<RadCarousel>(form, "radCarousel1").Items);
                Assert.True(Field<RadStatusStrip>(form, "radStatusStrip1").Visible);
                Assert.Null(Field<RadLabelElement>(form, "Status").Text);
            }
        }

        [Fact]
        public void ItemsLoadFromTheDatabaseWithNamesAndTooltips()
        {
            using (CarouselForm form = OpenForm())
            {
                RadButtonElement[] items = Field<RadCarousel>(form, "radCarousel1").Items.Cast<RadButtonElement>().ToArray();
                Assert.Equal(Enumerable.Range(1, 11).Select(n => "Choice " + n), items.Select(i => i.Text));
                Assert.Equal("Double-click to open the data entry form for choice 4", items[3].ToolTipText);
                Assert.Equal(ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE4, ((CarouselMenuItem)items[3].Tag).CarouselMenuItemID.ToString());
            }
        }

        [Fact]
        public void CaptionShowsTheSelectedItemFromChoice1On()
        {
            using (CarouselForm form = OpenForm())
            {
                RadCarousel carousel = Field<RadCarousel>(form, "radCarousel1");
                TextPrimitive caption = Field<TextPrimitive>(form, "selectedItemText");
                Assert.Equal(ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE1, ((CarouselMenuItem)carousel.SelectedItem.Tag).CarouselMenuItemID.ToString());
                Assert.Equal("Choice 1", caption.Text);

                Call(form, "SeekToSelectedCarouselItem", ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE9);
                Assert.Equal(8, carousel.SelectedIndex);
                Assert.Equal("Choice 9", caption.Text);
            }
        }

        [Fact]
        public void ResizingTheCarouselScalesItsPath()
        {
            using (CarouselForm form = OpenForm())
            {
                RadCarousel carousel = Field<RadCarousel>(form, "radCarousel1");
                carousel.Dock = DockStyle.None;
                carousel.Size = new Size(carousel.Width * 2, carousel.Height * 2);
                CarouselBezierPath path = (CarouselBezierPath)carousel.CarouselPath;
                Assert.Equal(new[] { 300D, 340, -75 }, new[] { path.FirstPoint.X, path.FirstPoint.Y, path.FirstPoint.Z });
                Assert.Equal(300, path.ZScale);
            }
        }

        [Fact]
        public void AnUnreachableDatabaseShowsTheErrorInTheStatusStrip()
        {
            string connectionString = ApplicationDAL.ConnectionString;
            ApplicationDAL.ConnectionString = "Host=localhost;Port=1;Database=none;Username=none;Password=none";
            try
            {
                using (CarouselForm form = OpenForm())
                {
                    Assert.StartsWith("Error: ", Field<RadLabelElement>(form, "Status").Text);
                    Assert.Empty(Field<RadCarousel>(form, "radCarousel1").Items);
                }
            }
            finally
            {
                ApplicationDAL.ConnectionString = connectionString;
            }
        }

        [Fact]
        public void DoubleClickOpensDataForm1OnTopAndClearsTheStatus()
        {
            bool topMost = false;
            using (CarouselForm form = OpenForm())
            using (WhenShown<DataForm1>(dataForm => topMost = dataForm.TopMost))
            {
                RadLabelElement status = Field<RadLabelElement>(form, "Status");
                status.Text = "Error: an earlier one";
                Call(Field<RadCarousel>(form, "radCarousel1").SelectedItem, "RaiseDoubleClick");
                Assert.True(topMost);
                Assert.Equal("", status.Text);
            }
        }

        [Fact]
        public void AnImageStoredThroughLoadImagesShowsInTheCarousel()
        {
            string file = Path.GetTempFileName();
            using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(file, ImageFormat.Png);
            Guid choice2 = Guid.Parse(ApplicationConstants.CAROUSEL_ITEM_MENU_CHOICE2);
            try
            {
                using (CarouselForm form = OpenForm())
                using (WhenShown<LoadImages>(dialog =>
                {
                    Field<ListBox>(dialog, "lstCarouselMenuItems").SelectedIndex = 1;
                    Call(dialog, "StoreImage", file);
                }))
                {
                    Call(form, "btnUpdateCarouselImages_Click", null, EventArgs.Empty);
                    RadButtonElement[] items = Field<RadCarousel>(form, "radCarousel1").Items.Cast<RadButtonElement>().ToArray();
                    Assert.Equal(new Size(165, 165), items[1].Image.Size);
                }
                CarouselMenuItem[] stored = ApplicationDAL.GetCarouselMenuItemsByMenuID(Guid.Parse(ApplicationConstants.CAROUSEL_MENU_ONE)).ToArray();
                Assert.Equal(File.ReadAllBytes(file), stored[1].DisplayImage);
                Assert.NotEqual(File.ReadAllBytes(file), stored[0].DisplayImage);
            }
            finally
            {
                ApplicationDAL.UpdateCarouselMenuItemImage(choice2, null);
                File.Delete(file);
            }
        }
    }
}
