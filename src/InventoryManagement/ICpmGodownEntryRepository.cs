/*
 * Extends the generic ABP repository for warehouse-entry bills with a lookup by component id. The
 * declared result is a single entry, not a list.
 */
using System;
using Volo.Abp.Domain.Repositories;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    public interface ICpmGodownEntryRepository :
        IRepository<CpmGodownEntry, Guid>
    {
        /// <summary>
        /// 根据管节段Id获取入库单
        /// </summary>
        /// <param name="componentId"></param>
        /// <returns></returns>
        Task<CpmGodownEntry> GetByCpmComponentIdAsync(Guid componentId);
    }
}
