/*
 * Rebuilds report controls from serialized state and answers designer requests about them: their
 * selection rules, their new state after one property edit, a preview image, and the list of
 * custom controls for the toolbox. Every per-control request goes through RestoreControl, which
 * deserializes the control and hosts it in a band of a new report that uses the saved unit and
 * page settings. Disposing the control also disposes that report. Designer types are cached per
 * control type, and the toolbox list is built once and then reused. Errors while resolving
 * designers, setting a property, drawing, or building toolbox entries are logged and returned as
 * -1 or null, or the state is returned without the edit.
 */
using DevExpress.Drawing;
using DevExpress.Entity.ProjectModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BrickExporters;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Design.Tool.Services;
using DevExpress.XtraReports.Design.VSCore;
using DevExpress.XtraReports.Design.VSCore.CustomControl;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Design.VSCore.TypeInfoDiscovery;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Serialization;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using GraphicsUnit = System.Drawing.GraphicsUnit;
using Image = System.Drawing.Image;
using XRControl = DevExpress.XtraReports.UI.XRControl;

namespace ReportDesignExternalTool.Services
{
    public class RemoteCustomControlService : ICustomControlService
    {
        /// <summary>
        /// Maps a control type to the designer type resolved through typeProvider. A null value
        /// records a designer name that could not be resolved, so the lookup is not repeated; types
        /// with no designer attribute are not cached and are checked again on every call.
        /// </summary>
        private readonly Dictionary<Type, Type> designerTypes = new Dictionary<Type, Type>();

        private readonly TypeInfoProviderBase typeProvider;
        private readonly IDesignerClient client;
        private readonly TypesCollector typesCollector;

        /// <summary>
        /// Stays null until the first toolbox request. After that, each call returns a fresh array
        /// copied from this list.
        /// </summary>
        private List<CustomControlToolboxInfo> controlToolboxInfos;

        public RemoteCustomControlService(TypeInfoProviderBase typeProvider, IDesignerClient client, TypesCollector typesCollector)
        {
            this.typeProvider = typeProvider;
            this.client = client;
            this.typesCollector = typesCollector;
        }

        /// <summary>
        /// The control is restored with its style applied, and the result is the designer's rule
        /// value, or -1 when no designer is available.
        /// </summary>
        public int GetSelectionRules(ControlStateInfo controlState)
        {
            log.Info("On GetSelectionRules");
            // Disposing the control here also disposes the temporary report, through the handler
            // attached in RestoreControl.
            using(var control = RestoreControl(controlState, true))
                return GetSelectionRulesCore(control);
        }

        int GetSelectionRulesCore(XRControl control)
        {
            try
            {
                IXRControlDesigner designer = GetDesigner(control);
                if(designer != null)
                    return designer.GetSelectionRules();
            }
            catch(Exception e)
            {
                log.Warn("Failed to get selection rule from control designer: " + e.Message);
            }
            // Reached both when the control type has no usable designer and when the designer
            // throws.
            return -1;
        }

        /// <summary>
        /// Returns a new designer instance on every call. It needs a parameterless constructor,
        /// which may be non-public because the binding flags include NonPublic.
        /// </summary>
        IXRControlDesigner GetDesigner(XRControl control)
        {
            Type designerType;
            if(!designerTypes.TryGetValue(control.GetType(), out designerType))
            {
                XRDesignerAttribute designerAttribute =
                    TypeDescriptor.GetAttributes(control.GetType())[typeof(XRDesignerAttribute)] as XRDesignerAttribute;
                if(designerAttribute == null)
                    return null;
                // The result is stored even when typeProvider cannot resolve the name, so a null
                // entry short-circuits later calls at the check below.
                designerTypes[control.GetType()] = designerType = typeProvider.GetType(designerAttribute.DesignerTypeName);
            }
            if(designerType == null)
                return null;
            return (IXRControlDesigner)Activator.CreateInstance(designerType,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance, null, null, null);
        }

        /// <summary>
        /// Restores the control without copying the style's properties onto it, applies one edit,
        /// and serializes the control again. If the edit fails, the state is still re-serialized
        /// and returned without the change.
        /// </summary>
        public byte[] GetUpdatedState(ControlStateInfo controlState, string changedPropertyPath, string value)
        {
            log.Info("On GetUpdatedState");
            using(var control = RestoreControl(controlState, false))
            {
                SetChangedProperty(control, changedPropertyPath, value);
                using(var memoryStream = new MemoryStream())
                {
                    // The output root holds only the control. The incoming state may also carry a
                    // style entry at index 1.
                    var controlRootObject = new RootXmlObject { Controls = { control } };
                    var serializationContext = new XRControlStubSerializationContext { RootObject = controlRootObject };
                    var serializer = new XRControlStubSerializer(serializationContext, true);
                    serializer.SerializeRootObject(controlRootObject, memoryStream);
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// The path is resolved to the object that owns the final property, which replaces obj,
        /// plus that property's descriptor. The text is parsed by the descriptor's TypeConverter,
        /// so it must be in a format that converter accepts.
        /// </summary>
        void SetChangedProperty(object obj, string propertyPath, string value)
        {
            log.Info($"On {nameof(SetChangedProperty)}({propertyPath}, {value})");
            PropertyDescriptor pd = null;
            if(!CustomControlHelper.TryGetPropertyData(obj, propertyPath, out obj, out pd))
            {
                log.Warn($"SetChangedProperty - can't find property by path '{propertyPath}'");
                return;
            }
            try
            {
                var propertyValue = pd.Converter.ConvertFromString(value);
                pd.SetValue(obj, propertyValue);
            }
            catch
            {
                log.Warn($"{nameof(SetChangedProperty)}: Can't set updated value to the specified property. Path: '{propertyPath}'. Value: '{value}'");
            }
        }

        /// <summary>
        /// Returns PNG-style image bytes produced by ImageHelper, or null when the designer brick
        /// has no exporter attribute or when drawing throws.
        /// </summary>
        public byte[] GetBrickImage(ControlStateInfo controlState, int dpi)
        {
            try
            {
                using(var control = RestoreControl(controlState, true))
                using(var printingSystem = new PrintingSystemBase() { Graph = { PageUnit = DXGraphicsUnit.Document } })
                using(var brick = control.GetDesignerBrick(printingSystem, new XRWriteInfo(printingSystem)))
                {
                    if(TypeDescriptor.GetAttributes(brick)[typeof(BrickExporterAttribute)] is not BrickExporterAttribute exporterAttribute)
                        return null;

                    // DXGraphicsUnit.Document is 1/300 inch, so this constant keeps the brick
                    // rectangle in the same unit as the printing system's graph.
                    const float hiDpi = 300f;
                    // Example: a 100x50 control at Dpi 100 becomes 300x150 documents, and at dpi
                    // 96 that gives 96x48 pixels. Size.Ceiling rounds any fractional pixel up so
                    // the bitmap is not smaller than the brick.
                    RectangleF brickRectInDocuments = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(new RectangleF { Size = control.SizeF }, control.Dpi, hiDpi);
                    Size brickSizeInPixels = Size.Ceiling(DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(brickRectInDocuments.Size, hiDpi, dpi));

                    using(var bitmap = new Bitmap(brickSizeInPixels.Width, brickSizeInPixels.Height, PixelFormat.Format32bppArgb))
                    {
                        bitmap.SetResolution(dpi, dpi);
                        var bitmapGraphics = System.Drawing.Graphics.FromImage(bitmap);
                        // A transparent background means only the drawn brick appears in the
                        // image.
                        bitmapGraphics.Clear(Color.Transparent);
                        bitmapGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        IGraphics graphics = new GdiGraphics(bitmapGraphics, printingSystem);
                        VisualBrickHelper.DrawBrick(brick, graphics, brickRectInDocuments);
                        var imageSource = new ImageSource((DXImage)bitmap);
                        return ImageHelper.GetImageBytes(imageSource);
                    }
                }
            }
            catch(Exception e)
            {
                log.Error("GetBrickImage: Unable to draw custom control: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// On the first call, scans the solution's types, keeps those that pass the collector's
        /// filter, and caches an entry for each one. Later calls return a copy of the cache without
        /// scanning again.
        /// </summary>
        public CustomControlToolboxInfo[] GetCustomControlToolboxInfos()
        {
            log.Info("On GetCustomControlToolboxInfos");
            if(controlToolboxInfos != null)
                return controlToolboxInfos.ToArray();
            ISolutionTypesProvider typesProvider = typesCollector.GetSolutionTypesProvider(new string[0]);
            Predicate<Type> filter = TypesCollector.GetFilterPredicate();
            List<Type> types = DevExpress.XtraReports.Design.Extensibility.VSCustomItemLoader.GetCustomControlTypes(typesProvider).Where(x => filter(x)).ToList();
            controlToolboxInfos = new List<CustomControlToolboxInfo>();
            for(int i = 0; i < types.Count; i++)
            {
                try
                {
                    var toolboxInfo = GetControlTypeInfo(types[i]);
                    // Skips XtraReport, Band, and any type those two can be assigned to (such as
                    // their base classes or interfaces). Types derived from them are not excluded
                    // by this check.
                    if(types[i].IsAssignableFrom(typeof(XtraReport)) || (types[i].IsAssignableFrom(typeof(Band))))
                    {
                       continue;
                    }
                    if(toolboxInfo != null)
                    {
                        controlToolboxInfos.Add(toolboxInfo);
                    }
                }
                catch(Exception ex)
                {
                    // An exception for one type is logged, and only that type is left out of the
                    // list.
                    log.Error($"{nameof(GetCustomControlToolboxInfos)}: {ex}");
                }
            }
            log.Info($"On GetCustomControlToolboxInfos: {controlToolboxInfos.Count} custom contols found.");
            return controlToolboxInfos.ToArray();
        }

        /// <summary>
        /// The display name falls back to the short type name when the attribute is missing or
        /// empty. Company is always null, and Bitmap may be null.
        /// </summary>
        CustomControlToolboxInfo GetControlTypeInfo(Type type)
        {
            if(type == null)
                return null;
            string displayName = ((DisplayNameAttribute)TypeDescriptor.GetAttributes(type)[typeof(DisplayNameAttribute)])?.DisplayName;
            string description = ((DescriptionAttribute)TypeDescriptor.GetAttributes(type)[typeof(DescriptionAttribute)])?.Description;
            return new CustomControlToolboxInfo
            {
                TypeName = type.FullName,
                Company = null,
                Description = description,
                DisplayName = string.IsNullOrEmpty(displayName) ? type.Name : displayName,
                Bitmap = GetToolboxBitmapBytes(type)
            };
        }

        /// <summary>
        /// Returns the ToolboxBitmap image encoded as PNG, or null when the attribute is absent or
        /// loading or encoding fails.
        /// </summary>
        byte[] GetToolboxBitmapBytes(Type type)
        {
            try
            {
                ToolboxBitmapAttribute toolboxImageAttr = (ToolboxBitmapAttribute)TypeDescriptor.GetAttributes(type)[typeof(ToolboxBitmapAttribute)];
                if(toolboxImageAttr != null)
                {
                    Image image = toolboxImageAttr.GetImage(type);
                    using(MemoryStream memoryStream = new MemoryStream())
                    {
                        image.Save(memoryStream, ImageFormat.Png);
                        return memoryStream.ToArray();
                    }
                }
            }
            catch(Exception ex)
            {
                log.Error($"GetToolboxBitmapBytes ({type.FullName}): {ex}");
            }
            return null;
        }

        /// <summary>
        /// The control is placed in a band inside a report with the saved unit and page settings,
        /// so measurements and rendering see the same context as in the designer; the report is
        /// disposed together with the control, so callers dispose only the control.
        /// </summary>
        XRControl RestoreControl(ControlStateInfo controlState, bool applyStyle)
        {
            XtraReport report = new XtraReport { ReportUnit = controlState.ReportUnit };
            XtraPageSettingsBase pageSettings = report.PrintingSystem.PageSettings;
            using(MemoryStream stream = new MemoryStream(controlState.PageSettings))
            {
                // The bytes are loaded into the printing system's settings first, and then pushed
                // into the report itself, so the report's page layout matches the saved state.
                pageSettings.RestoreFromStream(stream);
                ((IReport)report).UpdatePageSettings(pageSettings.Data, new PrinterSettingsUsing(false, false));
            }
            // An owner that is missing or BandKind.None falls back to a Detail band.
            BandKind bandKind = GetActualBandKind(controlState.Owner);
            Band band = XtraReport.CreateBand(bandKind);
            XRControl control = RestoreControlCore(controlState.ControlState, applyStyle);
            band.Controls.Add(control);
            report.Bands.Add(band);
            EventHandler onDisposed = null;
            // The handler detaches itself before disposing the report, so the report is disposed
            // at most once even if Disposed is raised again.
            onDisposed = (s, e) => { control.Disposed -= onDisposed; report.Dispose(); };
            control.Disposed += onDisposed;
            return control;
        }

        static BandKind GetActualBandKind(BandKind? owner)
        {
            if(!owner.HasValue || owner.Value == BandKind.None)
                return BandKind.Detail;
            return owner.Value;
        }

        /// <summary>
        /// Expects the deserialized root to hold the control at index 0 and, when applyStyle is
        /// set, an XRControlStyle at index 1. Any other layout makes the index or the cast throw.
        /// </summary>
        static XRControl RestoreControlCore(byte[] state, bool applyStyle)
        {
            using(var memoryStream = new MemoryStream(state))
            {
                var controlRootObject = new RootXmlObject();
                var serializationContext = new XRControlStubSerializationContext { RootObject = controlRootObject };
                var serializer = new XRControlStubSerializer(serializationContext, true);
                serializer.DeserializeObject(controlRootObject, memoryStream, string.Empty);
                var xrControl = (XRControl)controlRootObject.Controls[0];
                if(applyStyle)
                {
                    var xrStyle = (XRControlStyle)controlRootObject.Controls[1];
                    // Only these appearance properties are copied from the style into the
                    // control's InnerStyle.
                    var properties = StyleProperty.Font | StyleProperty.BackColor | StyleProperty.ForeColor | StyleProperty.Borders
                        | StyleProperty.TextAlignment | StyleProperty.BorderWidth | StyleProperty.Padding
                        | StyleProperty.BorderColor | StyleProperty.BorderDashStyle;
                    xrStyle.ApplyProperties(xrControl.InnerStyle, ref properties);
                }
                // This is the same object as xrControl, now with the style applied when requested.
                return (XRControl)controlRootObject.Controls[0];
            }
        }

        /// <summary>
        /// One logger is shared by all instances.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(RemoteCustomControlService));
    }
}
