/*
 * Defines the image settings of a simple button: glyph location, alignment and indent relative to
 * the text, the glyph-skinning switch, and an image list handed to the base class as its image
 * collection. Each setter goes through SetValue. AssignCore, ResetCore and ShouldSerializeCore
 * extend the base versions with these same fields, and they use DefaultLocation so that a derived
 * class's default stays consistent. The skin product and element name are exposed through
 * ISkinElementDataProvider. A separate static holder keeps an SVG image collection for each
 * thread.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Skins;
namespace DevExpress.XtraEditors {
	internal static class SvgEditorImagesForPopupMenu {
		/// <summary>
		/// ThreadStatic gives each thread its own copy of the field, which starts as null on every
		/// thread.
		/// </summary>
		[ThreadStatic]
		static SvgImageCollection imagesCore;
		public static SvgImageCollection Images { get { return imagesCore; } }
	}	
	public class SimpleButtonImageOptions : ImageCollectionImageOptions, ISkinElementDataProvider {
		ImageLocation locationCore;
		ImageAlignToText imageToTextAlignmentCore;
		object imageListCore;
		/// <summary>
		/// -1 is the default indent, and ResetCore and ShouldSerializeCore match it.
		/// </summary>
		int imageToTextIndentCore = -1;
		DefaultBoolean allowGlyphSkinningCore = DefaultBoolean.Default;
		public SimpleButtonImageOptions() {
			// Read through the virtual property so that a derived class's default applies from
			// construction on.
			locationCore = DefaultLocation;
			ProductId = SkinProductId.Common;
			ElementName = CommonSkins.SkinButton;
		}
		protected virtual ImageLocation DefaultLocation { get { return ImageLocation.Default; } }
		[DefaultValue(ImageLocation.Default), Description("")]
		public virtual ImageLocation Location {
			get { return locationCore; }
			set {
				SetValue(ref locationCore, value, "Location");
			}
		}
		[DefaultValue(ImageAlignToText.None), Description("")]
		public virtual ImageAlignToText ImageToTextAlignment {
			get { return imageToTextAlignmentCore; }
			set {
				SetValue(ref imageToTextAlignmentCore, value, "ImageToTextAlignment");
			}
		}
		public virtual object ImageList {
			get { return imageListCore; }
			set {
				SetValue(ref imageListCore, value, "ImageList");
			}
		}
		/// <summary>
		/// Supplies ImageList as the collection the base class asks for.
		/// </summary>
		protected override object GetImageCollection() {
			return imageListCore;
		}
		public override int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; } }
		[DefaultValue(-1), Description("")]
		public int ImageToTextIndent {
			get { return imageToTextIndentCore; }
			set {
				SetValue(ref imageToTextIndentCore, value, "ImageToTextIndent");
			}
		}
		[DefaultValue(DefaultBoolean.Default), Description("")]
		public DefaultBoolean AllowGlyphSkinning {
			get { return allowGlyphSkinningCore; }
			set {
				SetValue(ref allowGlyphSkinningCore, value, "AllowGlyphSkinning");
			}
		}
		protected override void AssignCore(ImageOptions source) {
			base.AssignCore(source);
			// Only another SimpleButtonImageOptions contributes these five fields; ImageList is
			// shared by reference, not cloned.
			if(source is SimpleButtonImageOptions) {
				SimpleButtonImageOptions opts = source as SimpleButtonImageOptions;
				allowGlyphSkinningCore = opts.AllowGlyphSkinning;
				imageToTextIndentCore = opts.ImageToTextIndent;
				imageListCore = opts.ImageList;
				imageToTextAlignmentCore = opts.ImageToTextAlignment;
				locationCore = opts.Location;
			}
		}
		/// <summary>
		/// Restores the constructor and field-initializer defaults; ProductId and ElementName are
		/// left unchanged.
		/// </summary>
		protected override void ResetCore() {
			base.ResetCore();
			locationCore = DefaultLocation;
			imageToTextAlignmentCore = ImageAlignToText.None;
			allowGlyphSkinningCore = DefaultBoolean.Default;
			imageListCore = null;
			imageToTextIndentCore = -1;
		}
		/// <summary>
		/// True when the base class has data or any of four button settings differs from its
		/// default; for example, an indent of 4 alone is enough.
		/// </summary>
		protected override bool ShouldSerializeCore() {
			return base.ShouldSerializeCore() || Location != DefaultLocation ||
				ImageToTextAlignment != ImageAlignToText.None || AllowGlyphSkinning != DefaultBoolean.Default || ImageToTextIndent != -1;
		}
		#region ISkinElementDataProvider Members
		SkinProductId ISkinElementDataProvider.ProductId { get { return ProductId; } }
		string ISkinElementDataProvider.ElementName { get { return ElementName; } }
		protected internal SkinProductId ProductId { get; set; }
		protected internal string ElementName { get; set; }
		#endregion
	}
}
