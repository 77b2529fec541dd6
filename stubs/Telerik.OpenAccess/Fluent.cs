// Stand-in for Telerik OpenAccess fluent mapping: records, for each mapped type, its table, the
// column of each property and the key column of each association, so that the context can read
// the rows and join them.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Telerik.OpenAccess.Metadata.Fluent
{
    /// <summary>
    /// A metadata source written as fluent mapping code: PrepareMapping returns one configuration
    /// per type, and SetContainerSettings names the model.
    /// </summary>
    public abstract class FluentMetadataSource : MetadataSource
    {
        protected abstract IList<MappingConfiguration> PrepareMapping();

        protected virtual void SetContainerSettings(MetadataContainer container)
        {
        }

        internal override MetadataContainer CreateModel()
        {
            var container = new MetadataContainer();
            foreach (MappingConfiguration mapping in PrepareMapping())
            {
                container.Mappings.Add(mapping);
            }
            SetContainerSettings(container);
            return container;
        }
    }

    /// <summary>
    /// The mapping of one type: its table, its columns and its associations.
    /// </summary>
    public abstract class MappingConfiguration
    {
        internal MappingConfiguration(Type entityType)
        {
            EntityType = entityType;
            Properties = new List<PropertyConfiguration>();
            Associations = new List<NavigationConfiguration>();
        }

        internal Type EntityType { get; private set; }

        internal string TableName { get; set; }

        internal List<PropertyConfiguration> Properties { get; private set; }

        internal List<NavigationConfiguration> Associations { get; private set; }

        /// <summary>
        /// The column of the identity property; rows of other tables refer to a row by it.
        /// </summary>
        internal PropertyConfiguration KeyProperty
        {
            get { return Properties.Find(p => p.Identity); }
        }
    }

    public class MappingConfiguration<T> : MappingConfiguration
    {
        public MappingConfiguration()
            : base(typeof(T))
        {
        }

        public MappingConfiguration<T> MapType<TAnonymous>(Expression<Func<T, TAnonymous>> members)
        {
            return this;
        }

        /// <summary>
        /// Concurrency control concerns writing; this context only reads.
        /// </summary>
        public MappingConfiguration<T> WithConcurencyControl(OptimisticConcurrencyControlStrategy strategy)
        {
            return this;
        }

        public MappingConfiguration<T> ToTable(string tableName)
        {
            TableName = tableName;
            return this;
        }

        public PrimitivePropertyConfiguration HasProperty(Expression<Func<T, int>> property)
        {
            return Add(new PrimitivePropertyConfiguration(), property);
        }

        public PrimitivePropertyConfiguration HasProperty(Expression<Func<T, int?>> property)
        {
            return Add(new PrimitivePropertyConfiguration(), property);
        }

        public PrimitivePropertyConfiguration HasProperty(Expression<Func<T, long>> property)
        {
            return Add(new PrimitivePropertyConfiguration(), property);
        }

        public PrimitivePropertyConfiguration HasProperty(Expression<Func<T, bool>> property)
        {
            return Add(new PrimitivePropertyConfiguration(), property);
        }

        public DecimalPropertyConfiguration HasProperty(Expression<Func<T, decimal>> property)
        {
            return Add(new DecimalPropertyConfiguration(), property);
        }

        public DecimalPropertyConfiguration HasProperty(Expression<Func<T, decimal?>> property)
        {
            return Add(new DecimalPropertyConfiguration(), property);
        }

        public StringPropertyConfiguration HasProperty(Expression<Func<T, string>> property)
        {
            return Add(new StringPropertyConfiguration(), property);
        }

        /// <summary>
        /// A reference to one TTarget: the association's column is on this type's table.
        /// </summary>
        public NavigationPropertyConfiguration<T, TTarget> HasAssociation<TTarget>(Expression<Func<T, TTarget>> property)
        {
            var association = new NavigationPropertyConfiguration<T, TTarget>(GetProperty(property), false);
            Associations.Add(association);
            return association;
        }

        /// <summary>
        /// A list of TTarget: the association's column is on TTarget's table.
        /// </summary>
        public NavigationPropertyConfiguration<T, TTarget> HasAssociation<TTarget>(Expression<Func<T, IList<TTarget>>> property)
        {
            var association = new NavigationPropertyConfiguration<T, TTarget>(GetProperty(property), true);
            Associations.Add(association);
            return association;
        }

        private TConfiguration Add<TConfiguration, TValue>(TConfiguration configuration, Expression<Func<T, TValue>> property)
            where TConfiguration : PropertyConfiguration
        {
            configuration.Property = GetProperty(property);
            Properties.Add(configuration);
            return configuration;
        }

        internal static PropertyInfo GetProperty(LambdaExpression expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            var member = body as MemberExpression;
            var property = member == null ? null : member.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException(string.Format("'{0}' does not name a property of {1}.", expression, typeof(T).Name));
            }
            return property;
        }
    }

    /// <summary>
    /// What property and association configurations share: the member, its column and the field
    /// behind it. Column types, sizes, nullability and access kinds concern writing and creating
    /// tables; this context only reads, so those calls record nothing.
    /// </summary>
    public abstract class MemberConfiguration
    {
        internal PropertyInfo Property { get; set; }

        internal string ColumnName { get; set; }

        internal string FieldName { get; set; }
    }

    public abstract class PropertyConfiguration : MemberConfiguration
    {
        internal bool Identity { get; set; }

        /// <summary>
        /// The column read for this property: the mapped column, else the property's name.
        /// </summary>
        internal string Column
        {
            get { return ColumnName ?? Property.Name; }
        }
    }

    /// <summary>
    /// The fluent calls of a property mapping; each returns the configuration itself.
    /// </summary>
    public abstract class PropertyConfiguration<TSelf> : PropertyConfiguration
        where TSelf : PropertyConfiguration<TSelf>
    {
        public TSelf ToColumn(string columnName)
        {
            ColumnName = columnName;
            return (TSelf)this;
        }

        public TSelf HasColumnType(string columnType)
        {
            return (TSelf)this;
        }

        public TSelf IsNotNullable()
        {
            return (TSelf)this;
        }

        public TSelf IsNullable()
        {
            return (TSelf)this;
        }

        public TSelf HasPrecision(int precision)
        {
            return (TSelf)this;
        }

        public TSelf HasScale(int scale)
        {
            return (TSelf)this;
        }

        public TSelf HasLength(int length)
        {
            return (TSelf)this;
        }

        public TSelf IsIdentity()
        {
            Identity = true;
            return (TSelf)this;
        }

        public TSelf IsIdentity(KeyGenerator keyGenerator)
        {
            Identity = true;
            return (TSelf)this;
        }

        public TSelf WithDataAccessKind(DataAccessKind dataAccessKind)
        {
            return (TSelf)this;
        }

        public TSelf HasDefaultValue()
        {
            return (TSelf)this;
        }
    }

    public class PrimitivePropertyConfiguration : PropertyConfiguration<PrimitivePropertyConfiguration>
    {
    }

    public class DecimalPropertyConfiguration : PropertyConfiguration<DecimalPropertyConfiguration>
    {
    }

    public class StringPropertyConfiguration : PropertyConfiguration<StringPropertyConfiguration>
    {
    }

    /// <summary>
    /// An association as the context joins it: a reference is filled from the key column on the
    /// owner's own row, a list from the rows of the target table whose key column holds the
    /// owner's identity.
    /// </summary>
    public abstract class NavigationConfiguration : MemberConfiguration
    {
        internal bool IsCollection { get; set; }

        internal abstract Type OwnerType { get; }

        internal abstract Type TargetType { get; }

        internal PropertyInfo Opposite { get; set; }
    }

    public class NavigationPropertyConfiguration<T, TTarget> : NavigationConfiguration
    {
        internal NavigationPropertyConfiguration(PropertyInfo property, bool isCollection)
        {
            Property = property;
            IsCollection = isCollection;
        }

        internal override Type OwnerType
        {
            get { return typeof(T); }
        }

        internal override Type TargetType
        {
            get { return typeof(TTarget); }
        }

        public NavigationPropertyConfiguration<T, TTarget> WithOpposite<TOpposite>(Expression<Func<TTarget, TOpposite>> opposite)
        {
            Opposite = MappingConfiguration<TTarget>.GetProperty(opposite);
            return this;
        }

        public NavigationPropertyConfiguration<T, TTarget> ToColumn(string columnName)
        {
            ColumnName = columnName;
            return this;
        }

        /// <summary>
        /// The join condition is kept as written; rows are joined on the association's column.
        /// </summary>
        public NavigationPropertyConfiguration<T, TTarget> HasConstraint(Expression<Func<T, TTarget, bool>> constraint)
        {
            return this;
        }

        public NavigationPropertyConfiguration<T, TTarget> IsRequired()
        {
            return this;
        }

        public NavigationPropertyConfiguration<T, TTarget> HasFieldName(string fieldName)
        {
            FieldName = fieldName;
            return this;
        }

        public NavigationPropertyConfiguration<T, TTarget> WithDataAccessKind(DataAccessKind dataAccessKind)
        {
            return this;
        }
    }

    // The static forms of the fluent calls, as the generated mapping code calls them.

    public static class FluentColumnConfigurationExtensions
    {
        public static T ToColumn<T>(T configuration, string columnName) where T : PropertyConfiguration
        {
            configuration.ColumnName = columnName;
            return configuration;
        }

        public static T HasColumnType<T>(T configuration, string columnType) where T : PropertyConfiguration
        {
            return configuration;
        }
    }

    public static class FluentCommonConfigurationExtensions
    {
        public static T IsNotNullable<T>(T configuration) where T : MemberConfiguration
        {
            return configuration;
        }

        public static T HasFieldName<T>(T configuration, string fieldName) where T : MemberConfiguration
        {
            configuration.FieldName = fieldName;
            return configuration;
        }
    }

    public static class FluentCommonNavigationConfigurationExtensions
    {
        public static T IsRequired<T>(T configuration) where T : NavigationConfiguration
        {
            return configuration;
        }
    }

    public static class FluentDataAccessKindConfigurationExtensions
    {
        public static T WithDataAccessKind<T>(T configuration, DataAccessKind dataAccessKind) where T : MemberConfiguration
        {
            return configuration;
        }
    }

    public static class FluentIdentityConfigurationExtensions
    {
        public static T IsIdentity<T>(T configuration) where T : PropertyConfiguration
        {
            configuration.Identity = true;
            return configuration;
        }

        public static T HasDefaultValue<T>(T configuration) where T : PropertyConfiguration
        {
            return configuration;
        }
    }

    public static class FluentLengthConfigurationExtensions
    {
        public static T HasLength<T>(T configuration, int length) where T : PropertyConfiguration
        {
            return configuration;
        }
    }

    public static class FluentPrecisionConfigurationExtensions
    {
        public static T HasPrecision<T>(T configuration, int precision) where T : PropertyConfiguration
        {
            return configuration;
        }

        public static T HasScale<T>(T configuration, int scale) where T : PropertyConfiguration
        {
            return configuration;
        }
    }
}
