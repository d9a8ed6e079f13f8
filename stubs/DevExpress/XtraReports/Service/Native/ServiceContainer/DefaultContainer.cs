// Stand-in for the DevExpress type DevExpress.XtraReports.Service.Native.ServiceContainer.DefaultContainer: the report service's container: instances and types registered under a service type; Resolve builds a type through its longest constructor (parameters resolved from the container, null when not registered) and gives null for a service that nobody registered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraReports.Service.Native.ServiceContainer
{
    public class DefaultContainer
    {
        readonly Dictionary<Type, Func<object>> registrations = new Dictionary<Type, Func<object>>();

        public static DefaultContainer Current { get; set; } = new DefaultContainer();

        public void RegisterInstance<T>(T instance)
        {
            lock (registrations)
                registrations[typeof(T)] = () => instance;
        }
        public void RegisterType<TService, TImplementation>() where TImplementation : TService =>
            RegisterType<TService, TImplementation>(ContainerRegistrationKind.Transient);
        public void RegisterType<TService, TImplementation>(ContainerRegistrationKind kind) where TImplementation : TService
        {
            Func<object> create = () => Create(typeof(TImplementation));
            if (kind == ContainerRegistrationKind.Singleton)
            {
                var single = new Lazy<object>(create);
                create = () => single.Value;
            }
            lock (registrations)
                registrations[typeof(TService)] = create;
        }
        public T Resolve<T>() => (T)Resolve(typeof(T));
        public T GetService<T>() => Resolve<T>();

        object Resolve(Type type)
        {
            Func<object> create;
            lock (registrations)
                registrations.TryGetValue(type, out create);
            return create?.Invoke();
        }
        object Create(Type type)
        {
            ConstructorInfo ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderByDescending(c => c.GetParameters().Length).First();
            return ctor.Invoke(ctor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }
    }

    /// <summary>How long a registered type lives: a new instance per resolve, or one for all.</summary>
    public enum ContainerRegistrationKind { Transient, Singleton }
}
