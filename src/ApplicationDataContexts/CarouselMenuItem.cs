using System;

namespace CarouselDemo.ApplicationDataContexts
{
    /// <summary>
    /// A row of the CarouselMenuItem table. The form reads DisplayName and TooltipText by name.
    /// </summary>
    public class CarouselMenuItem
    {
        public Guid CarouselMenuItemID { get; set; }
        public string DisplayName { get; set; }
        public string TooltipText { get; set; }
        public byte[] DisplayImage { get; set; }
    }
}
