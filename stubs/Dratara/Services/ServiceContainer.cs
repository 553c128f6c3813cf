// Stand-in for the maker's service container and server proxy: instances registered by type and,
// where several of one type exist, by name.
using System;
using System.Collections.Generic;

namespace Dratara.Application.Services.Core
{
    public interface IServiceContainer
    {
        T GetService<T>();
    }

    public class ServiceContainer : IServiceContainer
    {
        private readonly Dictionary<Tuple<Type, string>, object> _services = new Dictionary<Tuple<Type, string>, object>();

        public void Register<T>(T instance, string name = "")
        {
            _services[Tuple.Create(typeof(T), name)] = instance;
        }

        public T GetService<T>()
        {
            return GetService<T>(string.Empty);
        }

        /// <summary>Throws when nothing is registered under the type and name, as a container would.</summary>
        public T GetService<T>(string name)
        {
            object instance;
            if (!_services.TryGetValue(Tuple.Create(typeof(T), name), out instance))
                throw new InvalidOperationException(string.Format("No service {0} named '{1}' is registered.", typeof(T).Name, name));
            return (T)instance;
        }
    }
}

namespace Dratara.Application.Services.Core.ServerProxy
{
    public interface IServerProxy
    {
        T GetService<T>();

        T GetService<T>(string name);
    }

    public class ServerProxy : ServiceContainer, IServerProxy
    {
    }
}
