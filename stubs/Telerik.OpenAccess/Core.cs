// Stand-in for the Telerik OpenAccess types the model names beside the context: the backend
// settings, the unit-of-work interface, keys and the persistence attribute.
using System;
using System.Linq;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// The backend a context talks to. This stand-in always reads SQLite; the settings are kept
    /// as given and the command timeout is passed to each query.
    /// </summary>
    public class BackendConfiguration
    {
        public BackendConfiguration()
        {
            Logging = new LoggingConfiguration();
            Runtime = new RuntimeConfiguration();
        }

        public string Backend { get; set; }

        public string ProviderName { get; set; }

        public LoggingConfiguration Logging { get; private set; }

        public RuntimeConfiguration Runtime { get; private set; }

        public class LoggingConfiguration
        {
            public int MetricStoreSnapshotInterval { get; set; }
        }

        public class RuntimeConfiguration
        {
            public int LockTimeoutMSec { get; set; }

            /// <summary>
            /// Seconds a query may run.
            /// </summary>
            public int CommandTimeout { get; set; }
        }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);

        void Delete(object entity);

        void SaveChanges();

        void ClearChanges();

        IQueryable<T> GetAll<T>();

        T GetObjectByKey<T>(ObjectKey key);
    }

    public class ObjectKey
    {
    }

    public interface IObjectId
    {
    }

    public enum DataAccessKind
    {
        ReadWrite,
        ReadOnly
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PersistentAttribute : Attribute
    {
    }
}

// The model's files import these namespaces without using a type from them. A namespace exists
// for an importing assembly only when it holds a type, so each holds an empty internal one.

namespace Telerik.OpenAccess.Data.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.DataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.Query
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.Metadata.Relational
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent.Advanced
{
    internal static class NamespaceMarker
    {
    }
}
