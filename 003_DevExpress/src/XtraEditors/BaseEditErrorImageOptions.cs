/*
 * Holds the error icon options of a BaseEdit: the image settings it inherits from ImageOptions
 * plus the icon's alignment. Image, SVG image and image URI changes all go through
 * CheckImageChanging. That method tells the owning editor its error image is changing and records
 * in ImageChanged whether a real image was set. Other property changes make the owner refresh its
 * layout, unless updates are locked or the object is disposing.
 */
namespace DevExpress.XtraEditors {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
	using DevExpress.Utils.Controls;
	using DevExpress.Utils.Drawing.Helpers;
	using DevExpress.Utils.Svg;

	public class BaseEditErrorImageOptions : DevExpress.Utils.ImageOptions {
		BaseEdit owner;
		/// <summary>
		/// Nesting counter for InitializeDefaultValues; while it is above zero, image changes leave
		/// ImageChanged untouched.
		/// </summary>
		int initializing;
		internal bool ImageChanged;
		ErrorIconAlignment alignmentCore = ErrorIconAlignment.MiddleLeft;
		public BaseEditErrorImageOptions(BaseEdit owner) {
			this.owner = owner;
			// An owned instance returns here, so InitializeDefaultValues runs only when owner is
			// null.
			if(owner!=null)
				return ;
			InitializeDefaultValues();
		}
		void InitializeDefaultValues() {
			initializing++;
			BeginUpdate();   
			CancelUpdate();
			initializing--;
		}
		protected override void OnDisposing() {
			owner = null;
		}
		bool IsInitializing { get { return initializing > 0; } }
		[DefaultValue(ErrorIconAlignment.MiddleLeft), Description(""), DXCategory("Layout")]
		public ErrorIconAlignment Alignment 
		{
			get { return alignmentCore; }
			set
			{
				SetValue(ref alignmentCore, value, nameof(Alignment));
			}
		}
		protected override void OnImageChanged(Image oldImage, Image image) {
			base.OnImageChanged(oldImage, image);
			CheckImageChanging(image != null);
		}
		protected override void OnSvgImageChanged(SvgImage oldSvgImage, SvgImage svgImage) {
			base.OnSvgImageChanged(oldSvgImage, svgImage);
			CheckImageChanging(svgImage != null);
		}
		protected override void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
			base.OnImageUriChanged(sender, e);
			CheckImageChanging(ImageUri != null && !ImageUri.IsEmpty);
		}
		void CheckImageChanging(bool imageChanged) {
			if (owner != null)	{
				owner.OnErrorImageChanging(DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default, false);
			}
			// Sticky flag that this class only ever sets to true. For example, assigning an image
			// sets it true; clearing the image later passes false, but the flag stays true.
			if(!IsInitializing && !ImageChanged) ImageChanged = imageChanged;
		}
		protected override void OnObjectChanged(string propertyName, object oldValue, object newValue, bool imageSizeChanged = false) {
			// Changes made while locked or disposing stop here, so neither the owner's layout
			// refresh nor the base notification happens.
			if(IsUpdateLocked || IsDisposing) return;
			if (owner != null) owner.RefreshVisualLayout();
			base.OnObjectChanged(propertyName, oldValue, newValue, imageSizeChanged);
		}
		protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
			base.AssignCore(source);
			// Alignment is copied only from another error-options object; any other source leaves
			// the current alignment as it is.
			if(source is BaseEditErrorImageOptions) {
				BaseEditErrorImageOptions opt = source as BaseEditErrorImageOptions;
				this.alignmentCore = opt.Alignment;
			}
		}
		protected override void ResetCore() {
			base.ResetCore();
			this.alignmentCore = ErrorIconAlignment.MiddleLeft;
		}
		protected override bool ShouldSerializeCore() {
			return base.ShouldSerializeCore() || (Alignment != ErrorIconAlignment.MiddleLeft);
		}
	}
}
