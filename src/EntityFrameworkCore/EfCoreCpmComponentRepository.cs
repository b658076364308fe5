/*
 * Adds one query to the generic component repository. It finds the largest sequence number among
 * components that share a part project and a code. Callers add one to that number to get the next
 * one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Ics.Cpm.InventoryManagement;

namespace Zalvotia.Ics.Cpm.EntityFrameworkCore
{
    public class EfCoreCpmComponentRepository : EfCoreRepository<CpmDbContext, CpmComponent, Guid>, ICpmComponentRepository
    {
        public EfCoreCpmComponentRepository(CpmDbContext dbContext)
            : base(dbContext)
        {
        }

        public async Task<int> GetMaxProjectInCodeNoAsync(Guid partProjectId, string code)
        {
            // The cast to int? makes MAX over no rows give null, which becomes 0. Without the
            // cast, MaxAsync would throw on an empty set.
            return await DbSet
                .Where(component => component.PartProjectId == partProjectId && component.Code == code)
                .MaxAsync(component => (int?)component.ProjectInCodeNo) ?? 0;
        }
    }
}
