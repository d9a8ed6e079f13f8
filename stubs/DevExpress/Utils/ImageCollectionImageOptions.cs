// Stand-in for the DevExpress type DevExpress.Utils.ImageCollectionImageOptions: image settings that can also pick an image by index from a collection.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollectionImageOptions : ImageOptions
    {
        int imageIndex = -1;
        public virtual int ImageIndex { get => imageIndex; set => SetValue(ref imageIndex, value, nameof(ImageIndex)); }
        protected virtual object GetImageCollection() => null;
        // The image shown: the own image, else the one at ImageIndex of the collection.
        public Image GetImage()
        {
            if (Image != null || imageIndex < 0) return Image;
            object images = GetImageCollection();
            if (images is ImageList list && imageIndex < list.Images.Count) return list.Images[imageIndex];
            if (images is ImageCollection coll && imageIndex < coll.Images.Count) return coll.Images[imageIndex];
            return null;
        }
        protected override void AssignCore(ImageOptions source)
        {
            base.AssignCore(source);
            if (source is ImageCollectionImageOptions o) imageIndex = o.imageIndex;
        }
        protected override void ResetCore() { base.ResetCore(); imageIndex = -1; }
        protected override bool ShouldSerializeCore() => base.ShouldSerializeCore() || imageIndex != -1;
    }
}
