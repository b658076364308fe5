// Stand-in for the Volo.Abp.MultiTenancy package, which is not served here: only the tenant
// marker interface that the Cpm entities implement.
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
