// Stand-in for Telerik OpenAccess metadata: the model's container settings and the mapping
// settings the model names. A metadata source hands the context the recorded mapping.
using System;
using System.Collections.Generic;
using Telerik.OpenAccess.Metadata.Fluent;

namespace Telerik.OpenAccess.Metadata
{
    /// <summary>
    /// Gives a context the mapped types; built once per source and shared by every context that
    /// uses it.
    /// </summary>
    public abstract class MetadataSource
    {
        private readonly object _sync = new object();
        private MetadataContainer _model;

        internal MetadataContainer GetModel()
        {
            lock (_sync)
            {
                if (_model == null)
                {
                    _model = CreateModel();
                }
                return _model;
            }
        }

        internal abstract MetadataContainer CreateModel();
    }

    public class MetadataContainer
    {
        public MetadataContainer()
        {
            NameGenerator = new NameGenerator();
            Mappings = new List<MappingConfiguration>();
        }

        public string Name { get; set; }

        public string DefaultNamespace { get; set; }

        public NameGenerator NameGenerator { get; private set; }

        internal IList<MappingConfiguration> Mappings { get; private set; }

        internal MappingConfiguration FindMapping(Type type)
        {
            foreach (MappingConfiguration mapping in Mappings)
            {
                if (mapping.EntityType == type)
                {
                    return mapping;
                }
            }
            return null;
        }
    }

    public class NameGenerator
    {
        public bool RemoveLeadingUnderscores { get; set; }

        public NamingSourceStrategy SourceStrategy { get; set; }

        public bool RemoveCamelCase { get; set; }
    }

    public enum NamingSourceStrategy
    {
        Property
    }

    public enum KeyGenerator
    {
        Autoinc
    }

    public enum OptimisticConcurrencyControlStrategy
    {
        Changed
    }
}
