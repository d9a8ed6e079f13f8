// Stand-in for the DevExpress extensions of System.ComponentModel.Design.IServiceContainer: AddService and RemoveService keyed by the service's type argument.
using System.ComponentModel.Design;

namespace DevExpress.XtraReports.Service.Native.Services
{
    public static class ServiceContainerExtensions
    {
        public static void AddService<T>(this IServiceContainer container, T service) => container.AddService(typeof(T), service);
        public static void RemoveService<T>(this IServiceContainer container) => container.RemoveService(typeof(T));
    }
}
