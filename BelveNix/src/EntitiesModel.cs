/*
 * Defines a Telerik OpenAccess context that talks to a SQL Server Compact database and exposes one
 * queryable root per entity type. Three static fields are initialized once for the type and handed
 * to the base constructor by whichever constructor a caller picks. Each constructor fills in these
 * static defaults for any argument the caller leaves out. The entity properties and the
 * unit-of-work members all pass straight through to the base context's GetAll, Add, Delete,
 * SaveChanges, ClearChanges and GetObjectByKey, so this class keeps no state of its own beyond
 * those statics.
 */
namespace BelveNix
{
    /// <summary>
    /// Represents the OpenAccess context.
    /// </summary>
    public class EntitiesModel: Telerik.OpenAccess.OpenAccessContext, IEntitiesModelUnitOfWork
    {
        /// <summary>
        /// The two constructors without a connection argument pass this name to the base
        /// constructor instead of a connection string.
        /// </summary>
        private static readonly string _connectionStringName = "DataConnection";
        /// <summary>
        /// Static initializers run in textual order, and GetBackendConfiguration reads no other
        /// static field, so it is safe to call here. The one resulting object is passed to every
        /// constructor that takes no backend argument, so all those contexts share it.
        /// </summary>
        private static readonly Telerik.OpenAccess.BackendConfiguration _backend = GetBackendConfiguration();
        /// <summary>
        /// This single metadata instance is shared by every constructor that takes no
        /// metadataSource argument. The four-argument constructor lets a caller supply a different
        /// mapping.
        /// </summary>
        private static readonly Telerik.OpenAccess.Metadata.MetadataSource _metadataSource = new EntitiesModelFluentMetadataSource();
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesModel"/> class using the connection
        /// information found in the application configuration file.
        /// </summary>
        public EntitiesModel()
            : base(_connectionStringName, _backend, _metadataSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesModel"/> class using the 
        /// specified connection string.
        /// </summary>
        public EntitiesModel(string connection)
            : base(connection, _backend, _metadataSource)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesModel"/> class using the
        /// connection information found in the application configuration file.
        /// </summary>
        /// <param name="backendConfiguration">The configuration for the backend.</param>
        public EntitiesModel(Telerik.OpenAccess.BackendConfiguration backendConfiguration)
            : base(_connectionStringName, backendConfiguration, _metadataSource)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesModel"/> class using the 
        /// specified connection string.
        /// </summary>
        /// <param name="connection">The database connection string.</param>
        /// <param name="metadataSource">The source for metadata.</param>
        public EntitiesModel(string connection, Telerik.OpenAccess.Metadata.MetadataSource metadataSource)
            : base(connection, _backend, metadataSource)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesModel"/> class using the 
        /// specified connection string.
        /// </summary>
        /// <param name="connection">The database connection string.</param>
        /// <param name="backendConfiguration">The configuration for the backend.</param>
        /// <param name="metadataSource">The source for metadata.</param>
        public EntitiesModel(string connection, Telerik.OpenAccess.BackendConfiguration backendConfiguration, Telerik.OpenAccess.Metadata.MetadataSource metadataSource)
            : base(connection, backendConfiguration, metadataSource)
        {
        }
    
        /// <summary>
        /// Each entity property returns the base GetAll&lt;T&gt;() for its type on every access.
        /// Nothing is cached in this class, so filters a caller adds through LINQ apply only to
        /// that returned query.
        /// </summary>
        public System.Linq.IQueryable<Combo> Combos
        {
            get
            {
                return this.GetAll<Combo>();
            }
        }
    
        public System.Linq.IQueryable<CoolingPackage> CoolingPackages
        {
            get
            {
                return this.GetAll<CoolingPackage>();
            }
        }
    
        public System.Linq.IQueryable<Country> Countries
        {
            get
            {
                return this.GetAll<Country>();
            }
        }
    
        public System.Linq.IQueryable<EngineAltitudeDerate> EngineAltitudeDerates
        {
            get
            {
                return this.GetAll<EngineAltitudeDerate>();
            }
        }
    
        public System.Linq.IQueryable<EngineExhaustCertificationGroup> EngineExhaustCertificationGroups
        {
            get
            {
                return this.GetAll<EngineExhaustCertificationGroup>();
            }
        }
    
        /// <summary>
        /// Follows the same pattern as the other entity properties. Adding a new entity means
        /// adding a property like this and a matching mapping in the metadata source.
        /// </summary>
        public System.Linq.IQueryable<Engine> Engines
        {
            get
            {
                return this.GetAll<Engine>();
            }
        }
    
        public System.Linq.IQueryable<EngineTemperatureDerate> EngineTemperatureDerates
        {
            get
            {
                return this.GetAll<EngineTemperatureDerate>();
            }
        }
    
        public System.Linq.IQueryable<ExtendedProperty> ExtendedProperties
        {
            get
            {
                return this.GetAll<ExtendedProperty>();
            }
        }
    
        public System.Linq.IQueryable<Fuel> Fuels
        {
            get
            {
                return this.GetAll<Fuel>();
            }
        }
    
        public System.Linq.IQueryable<FuelType> FuelTypes
        {
            get
            {
                return this.GetAll<FuelType>();
            }
        }
    
        public System.Linq.IQueryable<GenAppRegion> GenAppRegions
        {
            get
            {
                return this.GetAll<GenAppRegion>();
            }
        }
    
        public System.Linq.IQueryable<GenApp> GenApps
        {
            get
            {
                return this.GetAll<GenApp>();
            }
        }
    
        public System.Linq.IQueryable<Generator> Generators
        {
            get
            {
                return this.GetAll<Generator>();
            }
        }
    
        public System.Linq.IQueryable<GeneratorTempRiseRating> GeneratorTempRiseRatings
        {
            get
            {
                return this.GetAll<GeneratorTempRiseRating>();
            }
        }
    
        public System.Linq.IQueryable<GensetRoleType> GensetRoleTypes
        {
            get
            {
                return this.GetAll<GensetRoleType>();
            }
        }
    
        public System.Linq.IQueryable<GensetRoleTypeTempRise> GensetRoleTypeTempRises
        {
            get
            {
                return this.GetAll<GensetRoleTypeTempRise>();
            }
        }
    
        public System.Linq.IQueryable<GensetType> GensetTypes
        {
            get
            {
                return this.GetAll<GensetType>();
            }
        }
    
        public System.Linq.IQueryable<Region> Regions
        {
            get
            {
                return this.GetAll<Region>();
            }
        }
    
        public System.Linq.IQueryable<TempRise> TempRises
        {
            get
            {
                return this.GetAll<TempRise>();
            }
        }
    
        public System.Linq.IQueryable<Voltage> Voltages
        {
            get
            {
                return this.GetAll<Voltage>();
            }
        }
    
        public System.Linq.IQueryable<VoltageTempRise> VoltageTempRises
        {
            get
            {
                return this.GetAll<VoltageTempRise>();
            }
        }
    
        /// <summary>
        /// Being public and static, callers can take this default configuration, adjust it, and
        /// pass it to the constructor that accepts a BackendConfiguration. Each call builds a new
        /// object, so such changes never reach the shared _backend field.
        /// </summary>
        public static Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration()
        {
            Telerik.OpenAccess.BackendConfiguration backend = new Telerik.OpenAccess.BackendConfiguration();
            // The backend name and the provider name go together. Switching to another database
            // would mean changing both.
            backend.Backend = "SqlCe";
            backend.ProviderName = "System.Data.SqlServerCe.4.0";
            backend.Logging.MetricStoreSnapshotInterval = 0;
            // This value is in milliseconds, which is just over ten seconds.
            backend.Runtime.LockTimeoutMSec = 10001;
            backend.Runtime.CommandTimeout = 90;
            return backend;
        }

        /// <summary>
        /// Explicit interface members cannot be reached by simple name. So this.Delete binds to the
        /// base context's public Delete rather than back to this method, which is why none of these
        /// forwards recurse.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.Delete(object entity)
        {
            this.Delete(entity);
        }

        /// <summary>
        /// This commits whatever Add and Delete have queued on this same context instance.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.SaveChanges()
        {
            this.SaveChanges();
        }

        /// <summary>
        /// This discards pending changes on the context instead of writing them. It is the way to
        /// abandon a failed unit of work.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.ClearChanges()
        {
            this.ClearChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.Add(object entity)
        {
            this.Add(entity);
        }

        /// <summary>
        /// This forwards to the same base GetAll&lt;T&gt;() that the typed properties above use.
        /// Interface callers therefore see the same queries.
        /// </summary>
        System.Linq.IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
        {
            return this.GetAll<T>();
        }

        /// <summary>
        /// The lookup is by an OpenAccess ObjectKey, not by a raw key value. The result is whatever
        /// the base context resolves for that key.
        /// </summary>
        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(Telerik.OpenAccess.ObjectKey key)
        {
            return this.GetObjectByKey<T>(key);
        }
    }
}
