// Stand-in for the Volo.Abp.Ddd.Domain package, which is not served here: only the module, base
// entity and repository members that the Cpm module calls.
using System.Threading.Tasks;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedEntity<TKey>
    {
        public virtual TKey Id { get; protected set; }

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
        Task<TEntity> InsertAsync(TEntity entity);

        Task<TEntity> GetAsync(TKey id);
    }
}
