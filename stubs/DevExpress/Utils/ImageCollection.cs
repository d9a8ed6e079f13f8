// Stand-in for the DevExpress type DevExpress.Utils.ImageCollection: a list of images picked by index.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void AddImage(Image image) => Images.Add(image);
        /// <summary>
        /// This stub drops the name, unlike the library, which keeps it so that the image can later
        /// be found by name.
        /// </summary>
        public void AddImage(Image image, string name) => Images.Add(image);
        public void BeginInit() { }
        public void EndInit() { }
    }
}
