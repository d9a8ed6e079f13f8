// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.ExternalDesignerToolLauncherBase<TClient, TServer, TWrapper>: the launcher's settings: how long (ms) the tool waits to open the designer's pipe; a negative value means the DevExpress libraries were not found.

namespace DevExpress.XtraReports.Design.VSCore
{
    public abstract class ExternalDesignerToolLauncherBase<TClient, TServer, TWrapper>
    {
        public static int OpenConnectionTimeout { get; set; } = 30000;
    }
}
