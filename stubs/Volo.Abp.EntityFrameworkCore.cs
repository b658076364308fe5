// Stand-in for the Volo.Abp.EntityFrameworkCore package, which is not served here: a repository
// over a DbContext, and the registration of a DbContext's default repositories. EF Core does the
// work.
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore
{
    public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>, ITransientDependency
        where TDbContext : DbContext
        where TEntity : class
    {
        protected TDbContext DbContext { get; }

        protected DbSet<TEntity> DbSet => DbContext.Set<TEntity>();

        public EfCoreRepository(TDbContext dbContext)
        {
            DbContext = dbContext;
        }

        /// <summary>
        /// Saves at once: there is no unit of work to save later.
        /// </summary>
        public async Task<TEntity> InsertAsync(TEntity entity)
        {
            await DbSet.AddAsync(entity);
            await DbContext.SaveChangesAsync();
            return entity;
        }

        public async Task<TEntity> GetAsync(TKey id)
        {
            return await DbSet.FindAsync(id)
                ?? throw new AbpException($"No {typeof(TEntity).Name} is stored with id {id}.");
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpEfCoreServiceCollectionExtensions
    {
        /// <summary>
        /// Registers IRepository&lt;TEntity, TKey&gt; for the entity of each DbSet property of
        /// TDbContext, TKey being the type of the entity's Id.
        /// </summary>
        public static IServiceCollection AddDefaultRepositories<TDbContext>(this IServiceCollection services)
            where TDbContext : DbContext
        {
            var entityTypes = typeof(TDbContext).GetProperties()
                .Where(property => property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(property => property.PropertyType.GenericTypeArguments[0]);
            foreach (var entityType in entityTypes)
            {
                var keyType = entityType.GetProperty("Id").PropertyType;
                services.AddTransient(
                    typeof(IRepository<,>).MakeGenericType(entityType, keyType),
                    typeof(EfCoreRepository<,,>).MakeGenericType(typeof(TDbContext), entityType, keyType));
            }

            return services;
        }
    }
}
