// Stand-in for the ABP Framework (Volo.Abp.*), which no package source here serves: only what this module uses.
using System;

namespace Volo.Abp.Modularity
{
    public abstract class AbpModule
    {
    }

    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes)
        {
        }
    }
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Has only Id here, while ABP's FullAuditedEntity also carries creation, modification and
    /// soft-delete audit properties.
    /// </summary>
    public abstract class FullAuditedEntity<TKey>
    {
        public TKey Id { get; protected set; }

        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
        System.Threading.Tasks.Task<TEntity> InsertAsync(TEntity entity);
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }

    public abstract class SettingDefinitionProvider
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
