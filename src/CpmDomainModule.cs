/*
 * Declares an ABP module; ABP initializes the listed dependency modules before it.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(CpmDomainSharedModule)
        )]
    public class CpmDomainModule : AbpModule
    {
    }
}
