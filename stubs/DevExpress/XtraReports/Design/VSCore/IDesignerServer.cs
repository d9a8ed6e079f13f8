// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.IDesignerServer: the tool's side of the pipe; the designer's calls are served by the public methods of the implementing object, by name.

namespace DevExpress.XtraReports.Design.VSCore
{
    public interface IDesignerServer { }

    /// <summary>The designer's wrapper around the server (a type argument of the launcher only).</summary>
    public interface IDesignerServerWrapper { }
}
