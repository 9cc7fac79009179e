// Stand-in for the CYLATRO-Wawi host's CYLATRO.Infrastructure library: the module contract and
// the type registrar, handing on to Microsoft.Extensions.DependencyInjection.
namespace CYLATRO.Infrastructure.Modularity
{
    public interface IModule
    {
        void Initialize();

        void Shutdown();
    }
}

namespace CYLATRO.Infrastructure.Ioc
{
    using CYLATRO.Wawi.Contracts.ListView;
    using Microsoft.Extensions.DependencyInjection;

    public interface ITypeRegistrar
    {
        void RegisterType<T>();

        void RegisterType<TFrom, TTo>() where TTo : TFrom;
    }

    public class TypeRegistrar : ITypeRegistrar
    {
        private readonly ServiceCollection _services = new ServiceCollection();

        public TypeRegistrar()
        {
            _services.AddTransient(typeof(IListViewController<>), typeof(ListViewController<>));
        }

        public void RegisterType<T>() => _services.AddTransient(typeof(T));

        public void RegisterType<TFrom, TTo>() where TTo : TFrom => _services.AddTransient(typeof(TFrom), typeof(TTo));

        public T Resolve<T>() => _services.BuildServiceProvider().GetRequiredService<T>();
    }
}
