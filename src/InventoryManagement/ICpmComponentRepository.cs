/*
 * Extends the generic ABP repository for components with one query that returns the highest
 * in-project sequence number for a part project and code.
 */
using System;
using Volo.Abp.Domain.Repositories;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    public interface ICpmComponentRepository :
        IRepository<CpmComponent, Guid>
    {
        /// <summary>
        /// 获取项目内序号的最大值
        /// </summary>
        /// <param name="partProjectId"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        Task<int> GetMaxProjectInCodeNoAsync(Guid partProjectId, string code);
    }
}
