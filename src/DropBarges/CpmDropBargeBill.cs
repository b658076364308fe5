/*
 * Defines the header of the barge-loading ledger: an ABP fully audited entity with a Guid key,
 * soft delete and creation, change and deletion tracking, scoped to a tenant through TenantId. It
 * ties a project and unit project to an order, an order detail and a component. These links are
 * plain Guid values with no navigation properties. The constructor fills only the header fields,
 * so the order, detail, component and remark values are assigned afterwards.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.DropBarges
{
    /// <summary>
    /// 装船台账
    /// </summary>
    public class CpmDropBargeBill : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        ///项目Id
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }
        /// <summary>
        ///单位工程Id
        /// </summary>
        [Required]
        public Guid UnitProjectId { get; set; }
        /// <summary>
        ///     单据编号
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_Code)]
        public string Code { get; set; }

        /// <summary>
        /// 装船时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 指令单ID
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }

        /// <summary>
        /// 指令单明细Id
        /// </summary>
        [Required]
        public Guid DetailOrderId { get; set; }

        /// <summary>
        /// 管节段Id
        /// </summary>
        [Required]
        public Guid CpmComponentId { get; set; }
        /// <summary>
        /// 质检员
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Name)]
        public string Qc { get; set; }


        /// <summary>
        ///备注
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected and parameterless, so outside code must go through the full constructor, while
        /// reflection-based creation can still build an instance.
        /// </summary>
        protected CpmDropBargeBill()
        {

        }

        /// <summary>
        /// Passes id to the base entity. OrderId, DetailOrderId and CpmComponentId keep their
        /// default values here. Required on a non-nullable Guid is always satisfied, so validation
        /// does not flag them.
        /// </summary>
        public CpmDropBargeBill(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, string code, DateTime recordTime, string qc) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            Code = code;
            RecordTime = recordTime;
            Qc = qc;
        }
        #endregion
    }
}
