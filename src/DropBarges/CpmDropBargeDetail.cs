/*
 * Defines one line of the barge-loading ledger. It pairs a bill id with a record id for one
 * tenant, linked only by Guid values, with ABP full auditing and soft delete.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.DropBarges
{
    /// <summary>
    /// 装船台账明细
    /// </summary>
    public class CpmDropBargeDetail : FullAuditedEntity<Guid>, IMultiTenant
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
        /// 记录Id
        /// </summary>
        [Required]
        public Guid RecordId { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected so that only derived types and reflection use it.
        /// </summary>
        protected CpmDropBargeDetail()
        {

        }

        /// <summary>
        /// Sets every declared property; the ids are stored without any check.
        /// </summary>
        public CpmDropBargeDetail(Guid id, Guid? tenantId, Guid billId, Guid recordId) : base(id)
        {
            TenantId = tenantId;
            BillId = billId;
            RecordId = recordId;
        }
        #endregion
    }
}
