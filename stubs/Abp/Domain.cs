// Stand-in for Volo.Abp.Ddd.Domain, which is not served here: the module and the entity base types
// that the module's files use, without audit fields, which nothing calls.
using System.Collections.Generic;
using Volo.Abp.Data;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    public abstract class AggregateRoot<TKey> : IHasExtraProperties
    {
        public Dictionary<string, object> ExtraProperties { get; } = new();
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey>
    {
    }

    public abstract class FullAuditedAggregateRoot<TKey> : Entities.AggregateRoot<TKey>
    {
    }
}
