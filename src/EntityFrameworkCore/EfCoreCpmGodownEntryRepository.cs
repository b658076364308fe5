/*
 * Adds to the generic warehouse entry repository a lookup of an entry by the component it points
 * to.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Ics.Cpm.InventoryManagement;

namespace Zalvotia.Ics.Cpm.EntityFrameworkCore
{
    public class EfCoreCpmGodownEntryRepository : EfCoreRepository<CpmDbContext, CpmGodownEntry, Guid>, ICpmGodownEntryRepository
    {
        public EfCoreCpmGodownEntryRepository(CpmDbContext dbContext)
            : base(dbContext)
        {
        }

        public async Task<CpmGodownEntry> GetByCpmComponentIdAsync(Guid componentId)
        {
            // Gives null when no entry has this component id. If several do, the query has no
            // ordering, so which entry comes back is not fixed.
            return await DbSet.FirstOrDefaultAsync(entry => entry.CpmComponentId == componentId);
        }
    }
}
