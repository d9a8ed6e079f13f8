// Stand-in for the DevExpress type DevExpress.DataAccess.DataComponentBase: the base of the data sources; it holds the services it is given.
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace DevExpress.DataAccess
{
    public abstract class DataComponentBase : Component, IServiceContainer
    {
        readonly ServiceContainer services = new ServiceContainer();
        public void AddService(Type serviceType, object serviceInstance) => services.AddService(serviceType, serviceInstance);
        public void AddService(Type serviceType, object serviceInstance, bool promote) => services.AddService(serviceType, serviceInstance, promote);
        public void AddService(Type serviceType, ServiceCreatorCallback callback) => services.AddService(serviceType, callback);
        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) => services.AddService(serviceType, callback, promote);
        public void RemoveService(Type serviceType) => services.RemoveService(serviceType);
        public void RemoveService(Type serviceType, bool promote) => services.RemoveService(serviceType, promote);
        protected override object GetService(Type service) => services.GetService(service) ?? base.GetService(service);
        object IServiceProvider.GetService(Type serviceType) => GetService(serviceType);
    }
}
