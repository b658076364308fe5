/*
 * Defines a warehouse-entry line that pairs a bill id with a component id for one tenant, linked
 * only by Guid values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    public class CpmGodownEntryDetail : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 单据主键
        /// </summary>
        [Required]
        public Guid BillId { get; set; }

        /// <summary>
        /// 管节段Id
        /// </summary>
        [Required]
        public Guid CpmComponentId { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected so that only derived types and reflection use it.
        /// </summary>
        protected CpmGodownEntryDetail()
        {

        }

        /// <summary>
        /// Sets all properties directly; neither id is checked.
        /// </summary>
        public CpmGodownEntryDetail(Guid id, Guid? tenantId, Guid billId, Guid cpmComponentId) : base(id)
        {
            TenantId = tenantId;
            BillId = billId;
            CpmComponentId = cpmComponentId;
        }
        #endregion
    }
}
