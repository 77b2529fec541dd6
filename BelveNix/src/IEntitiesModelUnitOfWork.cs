/*
 * Declares the query side of a unit of work over the entities model. It exposes one read-only
 * IQueryable per persistent class, and inherits add, remove and save from the Telerik OpenAccess
 * IUnitOfWork. Callers build LINQ queries against these properties, stage changes through the
 * inherited members, and commit them all with SaveChanges.
 */
using System.Linq;
using Telerik.OpenAccess;

namespace BelveNix
{
    /// <summary>
    /// This interface defines an entry point to the data scheme attached to EntitiesModel context. Store queryable collections for accessing all persistent classes and defines and defines CRUD pattern (<see cref="IQueryable{T}"/> for 'Read', <see cref="AddNew{T}"/> for 'Create', <see cref="Remove{T}"/> for 'Delete' and Telerik.OpenAccess.IUnitOfWork.SaveChanges for 'Update').
    /// </summary>
    public interface IEntitiesModelUnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// Every property has only a get accessor, so callers can compose queries over a set but
        /// cannot swap the set out. The implementing class decides which context each query runs
        /// against.
        /// </summary>
        IQueryable<global::BelveNix.Combo> Combos
        {
             get;
        }

        IQueryable<global::BelveNix.CoolingPackage> CoolingPackages
        {
             get;
        }

        IQueryable<global::BelveNix.Country> Countries
        {
             get;
        }

        IQueryable<global::BelveNix.EngineAltitudeDerate> EngineAltitudeDerates
        {
             get;
        }

        IQueryable<global::BelveNix.EngineExhaustCertificationGroup> EngineExhaustCertificationGroups
        {
             get;
        }

        IQueryable<global::BelveNix.Engine> Engines
        {
             get;
        }

        IQueryable<global::BelveNix.EngineTemperatureDerate> EngineTemperatureDerates
        {
             get;
        }

        IQueryable<global::BelveNix.ExtendedProperty> ExtendedProperties
        {
             get;
        }

        IQueryable<global::BelveNix.Fuel> Fuels
        {
             get;
        }

        IQueryable<global::BelveNix.FuelType> FuelTypes
        {
             get;
        }

        IQueryable<global::BelveNix.GenAppRegion> GenAppRegions
        {
             get;
        }

        IQueryable<global::BelveNix.GenApp> GenApps
        {
             get;
        }

        IQueryable<global::BelveNix.Generator> Generators
        {
             get;
        }

        IQueryable<global::BelveNix.GeneratorTempRiseRating> GeneratorTempRiseRatings
        {
             get;
        }

        IQueryable<global::BelveNix.GensetRoleType> GensetRoleTypes
        {
             get;
        }

        IQueryable<global::BelveNix.GensetRoleTypeTempRise> GensetRoleTypeTempRises
        {
             get;
        }

        IQueryable<global::BelveNix.GensetType> GensetTypes
        {
             get;
        }

        IQueryable<global::BelveNix.Region> Regions
        {
             get;
        }

        IQueryable<global::BelveNix.TempRise> TempRises
        {
             get;
        }

        IQueryable<global::BelveNix.Voltage> Voltages
        {
             get;
        }

        /// <summary>
        /// Yields the link rows that pair a Voltage with a TempRise, each carrying a Default flag
        /// and its own integer VoltageTempRiseId key.
        /// </summary>
        IQueryable<global::BelveNix.VoltageTempRise> VoltageTempRises
        {
             get;
        }
    }
}
