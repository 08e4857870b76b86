using System;
using System.Windows.Forms;

namespace CarouselDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new CarouselForm());
        }
    }
}
