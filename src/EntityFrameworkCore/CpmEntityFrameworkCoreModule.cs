/*
 * Gives each entity behind one of the context's DbSet properties a default repository, on top of
 * the domain module it depends on.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Cpm.EntityFrameworkCore
{
    [DependsOn(typeof(CpmDomainModule))]
    public class CpmEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddDefaultRepositories<CpmDbContext>();
        }
    }
}
