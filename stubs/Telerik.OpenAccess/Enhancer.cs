// Stand-in for the Telerik OpenAccess types that enhanced persistent classes are written against:
// the state-manager contract, the class registry their static constructors call and the integer
// object id. This context attaches no state manager, so an enhanced class reads and writes its own
// fields like a plain class, and registration records nothing.
using System;
using System.Globalization;
using System.Reflection;

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable
    {
    }

    /// <summary>
    /// The contract an enhanced class calls when a state manager is attached. Field numbers are
    /// the slots the class registers.
    /// </summary>
    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);

        T GetField<T>(PersistenceCapable pc, int field, T currentValue);

        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);

        string GetStringField(PersistenceCapable pc, int field, string currentValue);

        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);

        object GetObjectField(PersistenceCapable pc, int field, object currentValue);

        void SetObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);

        T ReplacingField<T>(PersistenceCapable pc, int field);

        string ReplacingStringField(PersistenceCapable pc, int field);

        object ReplacingObjectField(PersistenceCapable pc, int field);

        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);

        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);

        void ProvidedObjectField(PersistenceCapable pc, int field, object currentValue);

        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);

        short ReplacingFlags(PersistenceCapable pc);

        void PreSerialize(PersistenceCapable pc);

        void MakeDirty(PersistenceCapable pc, string fieldName);

        bool IsDirty(PersistenceCapable pc, string fieldName);

        bool IsPersistent(PersistenceCapable pc);

        bool IsTransactional(PersistenceCapable pc);

        bool IsNew(PersistenceCapable pc);

        bool IsDeleted(PersistenceCapable pc);

        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);

        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.RT
{
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Enhanced classes register themselves from their static constructors. The context maps
    /// types by the fluent metadata, so registration records nothing.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public static void RegisterType(Type type, Type objectIdType, RegistryFieldInfo[] fields, Type persistentBaseType, CreateInstance createInstance)
        {
        }

        public static void RegisterAssembly(Type[] types)
        {
        }

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool isKey, bool isDefaultFetchGroup, bool isTransient, string name)
            {
            }
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>
    /// The id of an object whose key is one integer.
    /// </summary>
    public class IntIdentity : Telerik.OpenAccess.IObjectId
    {
        private readonly int _key;

        public IntIdentity(Type type, int key)
        {
            Type = type;
            _key = key;
        }

        public IntIdentity(Type type, string key)
            : this(type, int.Parse(key, NumberStyles.Integer, CultureInfo.InvariantCulture))
        {
        }

        public Type Type { get; private set; }

        public int getKey()
        {
            return _key;
        }
    }
}
