/*
 * Post-processes each document page after the base mediator loads it. Every brick whose type is
 * not a DevExpress type is swapped in its parent's brick list for an ImageBrick that holds a
 * bitmap rendering of the original. The replaced brick's descendants are dropped from the work
 * list, because they are already drawn inside that image. As a result, a loaded page passed
 * through here holds the original brick only where it is a DevExpress type.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BrickExporters;
using static DevExpress.XtraPrinting.BrickSelector;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Service.Native.Services;
using DevExpress.XtraReports.Service.Native.Services.BinaryStore;
using DevExpress.XtraReports.Service.Native.Services.Transient;

namespace ReportDesignExternalTool.ReportService {
    internal class DesignerDocumentMediator : global::DevExpress.XtraReports.Service.Native.Services.Transient.DocumentMediator {
        public DesignerDocumentMediator(ISerializationService serializationService, IDALService dalService,
            IBinaryDataStorageServiceProvider binaryDataStorageServiceProvider) : base(serializationService, dalService,
            binaryDataStorageServiceProvider) {
        }

        /// <summary>
        /// The page must be loaded by the base before it can be read from VirtualDocument.Pages and
        /// patched.
        /// </summary>
        protected override void LoadPage(int pageIndex) {
            base.LoadPage(pageIndex);
            PatchPage(VirtualDocument.Pages[pageIndex]);
        }

        /// <summary>
        /// Walks a flat list of brick infos for the page, which gives every brick together with its
        /// parent.
        /// </summary>
        void PatchPage(Page page) {
            var brickInfos = BrickSelector.GetBrickInfo(page).ToList();
            for(int iBrick = 0; iBrick < brickInfos.Count; iBrick++) {
                BrickInfo<VisualBrick> brickInfo = brickInfos[iBrick];
                if(TypeInfoProviderBase.IsDevExpressType(brickInfo.Brick.GetType()) == false) {
                    // The image takes the original's slot in the parent list, so drawing order
                    // among the siblings is kept.
                    int pos = brickInfo.ParentBrick.InnerBrickList.IndexOf(brickInfo.Brick);
                    brickInfo.ParentBrick.InnerBrickList[pos] = CreateImageBrick(brickInfo.Brick);

                    // Collects all descendants at any depth. Removing them from the work list
                    // keeps them from being replaced a second time.
                    var childBricks = brickInfo.Brick.InnerBrickList.Flatten(x => x.InnerBrickList);
                    var removed = brickInfos.Where(x => childBricks.Contains(x.Brick)).ToArray();
                    removed.ForEach(x => brickInfos.Remove(x));
                }
            }
        }

        /// <summary>
        /// Bounds are taken at 300 dpi, and the bitmap size is the ceiling of the rectangle size.
        /// For example, a 100.2 x 50.7 rect gives a 101 x 51 pixel ARGB bitmap.
        /// </summary>
        VisualBrick CreateImageBrick(VisualBrick brick) {
            const float defaultDpi = 300.0f;

            var result = new ImageBrick { Style = new BrickStyle() };
            result.SetBounds(brick.GetBounds(defaultDpi), defaultDpi);
            result.ImageAlignment = global::DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            result.SizeMode = ImageSizeMode.ZoomImage;
            RectangleF bounds = result.Rect;
            Size imageSize = Size.Ceiling(result.Rect.Size);

            var bmp = new Bitmap(imageSize.Width, imageSize.Height, PixelFormat.Format32bppArgb);
            Graphics graph = Graphics.FromImage(bmp);
            // A transparent background lets whatever lies under the brick show through.
            // Anti-aliased text and ZoomImage with top-left alignment set how the picture is drawn
            // and scaled.
            graph.Clear(Color.Transparent);
            graph.TextRenderingHint = TextRenderingHint.AntiAlias;
            var render = new GdiGraphics(graph, brick.PrintingSystem);
            VisualBrickHelper.DrawBrick(brick, render, bounds);
            result.ImageSource = new ImageSource(bmp.ToDXImage());

            return result;
        }
    }
}
