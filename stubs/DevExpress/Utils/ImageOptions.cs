// Stand-in for the DevExpress type DevExpress.Utils.ImageOptions: the image settings of an element (image, SVG image, image URI), held as set, telling subclasses of each change.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class ImageOptions : IDisposable
    {
        Image image;
        SvgImage svgImage;
        Size svgImageSize;
        int updateLock;
        bool disposing;
        public ImageOptions() { ImageUri = new DxImageUri(); ImageUri.Changed += (s, e) => OnImageUriChanged(s, e); }
        public virtual Image Image
        {
            get => image;
            set { if (image == value) return; var old = image; image = value; OnImageChanged(old, value); }
        }
        public virtual SvgImage SvgImage
        {
            get => svgImage;
            set { if (svgImage == value) return; var old = svgImage; svgImage = value; OnSvgImageChanged(old, value); }
        }
        public Size SvgImageSize { get => svgImageSize; set => SetValue(ref svgImageSize, value, nameof(SvgImageSize)); }
        public DxImageUri ImageUri { get; }
        public bool IsEmpty => image == null && svgImage == null && ImageUri.IsEmpty;
        public event EventHandler Changed;
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (--updateLock == 0) OnObjectChanged(null, null, null); }
        public void CancelUpdate() => updateLock--;
        protected bool IsUpdateLocked => updateLock > 0;
        protected bool IsDisposing => disposing;
        public void Dispose() { disposing = true; OnDisposing(); }
        protected virtual void OnDisposing() { }
        protected virtual void OnImageChanged(Image oldImage, Image image) => OnObjectChanged(nameof(Image), oldImage, image, true);
        protected virtual void OnSvgImageChanged(SvgImage oldSvgImage, SvgImage svgImage) => OnObjectChanged(nameof(SvgImage), oldSvgImage, svgImage, true);
        protected virtual void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) => OnObjectChanged(nameof(ImageUri), e.OldUri, e.NewUri, true);
        protected virtual void OnObjectChanged(string propertyName, object oldValue, object newValue, bool imageSizeChanged = false)
        {
            if (IsUpdateLocked || IsDisposing) return;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        protected void SetValue<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            T old = field;
            field = value;
            OnObjectChanged(propertyName, old, value);
        }
        public void Assign(ImageOptions source) { if (source != null) AssignCore(source); }
        protected virtual void AssignCore(ImageOptions source)
        {
            image = source.image; svgImage = source.svgImage; svgImageSize = source.svgImageSize; ImageUri.Uri = source.ImageUri.Uri;
        }
        public void Reset() => ResetCore();
        protected virtual void ResetCore() { image = null; svgImage = null; svgImageSize = Size.Empty; ImageUri.Uri = ""; }
        protected virtual bool ShouldSerializeCore() => !IsEmpty || !svgImageSize.IsEmpty;
    }
    // Stand-in for DevExpress.Utils.DxImageUri: the name of an image from the image gallery, held as set.
    public class DxImageUri
    {
        string uri = "";
        public string Uri
        {
            get => uri;
            set { value = value ?? ""; if (uri == value) return; string old = uri; uri = value; Changed?.Invoke(this, new ImageUriChangedEventArgs(old, value)); }
        }
        public bool IsEmpty => string.IsNullOrEmpty(uri);
        internal event EventHandler<ImageUriChangedEventArgs> Changed;
        public override string ToString() => uri;
    }
    // Stand-in for DevExpress.Utils.ImageUriChangedEventArgs: the old and new image name.
    public class ImageUriChangedEventArgs : EventArgs
    {
        public ImageUriChangedEventArgs(string oldUri, string newUri) { OldUri = oldUri; NewUri = newUri; }
        public string OldUri { get; }
        public string NewUri { get; }
    }
    // Stand-in for DevExpress.Utils.DXCategoryAttribute: the designer category of a property.
    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }
}
