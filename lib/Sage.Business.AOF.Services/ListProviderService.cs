using Sage.AOF;
using Sage.Data.MetaData;

namespace Sage.Business.AOF.Services
{
    /// <summary>
    /// Creates the list providers that fill the pick lists of fields.
    /// </summary>
    public static class ListProviderService
    {
        /// <summary>
        /// The list provider of the named view for the field: the named service of that name
        /// (a list provider, or a list provider factory that is asked for the view); null when no
        /// view is named.
        /// </summary>
        public static IListProvider CreateListProvider(ISession session, IDataField field, string viewName)
        {
            if (string.IsNullOrEmpty(viewName))
            {
                return null;
            }
            object service = ComponentFactory.CreateNamedService(viewName, session);
            IListProviderFactory factory = service as IListProviderFactory;
            return factory != null ? factory.Create(new ViewParams(viewName)) : service as IListProvider;
        }

        private sealed class ViewParams : IListProviderFactoryParams
        {
            private readonly string _viewName;

            internal ViewParams(string viewName)
            {
                _viewName = viewName;
            }

            public string ViewName
            {
                get { return _viewName; }
            }
        }
    }
}
