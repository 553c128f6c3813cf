// Stand-in for the maker's view presenter manager: it makes the presenters of the database connection
// wizard through creator callbacks (a program may register its own in place of the standard ones),
// keeps the one it made of each kind, and hands them the services they need, among them the program's
// view loader, which shows their views.
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Application.Services.Core
{
    /// <summary>The services a presenter of the framework is made with.</summary>
    public interface IServiceProvider
    {
        T GetService<T>();
    }
}

namespace Dratara.Application.Presenters.Core
{
    /// <summary>Called with the result of a dialog view (what the result is depends on the view).</summary>
    public delegate void DialogResultCallback(object result);

    /// <summary>Makes a presenter of kind T.</summary>
    public delegate T PresenterCreatorCallback<T>(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters);

    /// <summary>A presenter whose view a view loader shows: the loader makes a view of ViewType and sets View.</summary>
    public interface IBaseViewPresenter
    {
        Type ViewType { get; }

        IBaseView View { get; set; }
    }

    public interface IViewPresenterManager
    {
        /// <summary>The presenter of kind T made before, or null.</summary>
        T GetPresenterInstance<T>() where T : class;

        /// <summary>Makes a presenter of kind T with its creator callback and keeps it.</summary>
        T CreatePresenterInstance<T>() where T : class;

        /// <summary>Makes later presenters of kind T with this callback.</summary>
        void SetPresenterCreatorCallback<T>(PresenterCreatorCallback<T> creatorCallback) where T : class;
    }

    public class ViewPresenterManager : IViewPresenterManager
    {
        private readonly Dictionary<Type, Func<string, object>> _creators = new Dictionary<Type, Func<string, object>>();
        private readonly Dictionary<Type, object> _presenters = new Dictionary<Type, object>();
        private readonly PresenterServices _services;

        /// <summary>
        /// The presenters get the container's services, this manager and the view loader. The
        /// standard presenters of the database connection wizard are registered here.
        /// </summary>
        public ViewPresenterManager(IServiceContainer serviceContainer, BaseViewLoader viewLoader)
        {
            _services = new PresenterServices(serviceContainer, this, viewLoader);
            SetPresenterCreatorCallback<IMsSqlServerConnectionViewPresenter>((services, parameters) => new MsSqlServerConnectionViewPresenter(services, parameters));
            SetPresenterCreatorCallback<IDataSourceListViewPresenter>((services, parameters) => new DataSourceListViewPresenter(services, parameters));
            SetPresenterCreatorCallback<IMsSqlServerDatabaseListViewPresenter>((services, parameters) => new MsSqlServerDatabaseListViewPresenter(services, parameters));
        }

        public T GetPresenterInstance<T>() where T : class
        {
            object presenter;
            return _presenters.TryGetValue(typeof(T), out presenter) ? (T)presenter : null;
        }

        /// <summary>Throws when no creator callback is registered for T.</summary>
        public T CreatePresenterInstance<T>() where T : class
        {
            Func<string, object> creator;
            if (!_creators.TryGetValue(typeof(T), out creator))
            {
                throw new InvalidOperationException(string.Format("No presenter creator is registered for {0}.", typeof(T).Name));
            }
            var presenter = (T)creator(string.Empty);
            _presenters[typeof(T)] = presenter;
            return presenter;
        }

        public void SetPresenterCreatorCallback<T>(PresenterCreatorCallback<T> creatorCallback) where T : class
        {
            _creators[typeof(T)] = parameters => creatorCallback(_services, parameters);
            _presenters.Remove(typeof(T));
        }

        /// <summary>The container's services, plus this manager and the view loader.</summary>
        private class PresenterServices : Dratara.Application.Services.Core.IServiceProvider
        {
            private readonly IServiceContainer _serviceContainer;
            private readonly IViewPresenterManager _viewPresenterManager;
            private readonly BaseViewLoader _viewLoader;

            public PresenterServices(IServiceContainer serviceContainer, IViewPresenterManager viewPresenterManager, BaseViewLoader viewLoader)
            {
                _serviceContainer = serviceContainer;
                _viewPresenterManager = viewPresenterManager;
                _viewLoader = viewLoader;
            }

            public T GetService<T>()
            {
                if (typeof(T) == typeof(IViewPresenterManager))
                {
                    return (T)_viewPresenterManager;
                }
                if (typeof(T) == typeof(BaseViewLoader))
                {
                    return (T)(object)_viewLoader;
                }
                return _serviceContainer.GetService<T>();
            }
        }
    }
}
