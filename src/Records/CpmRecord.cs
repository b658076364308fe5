/*
 * Defines a production record for a component. It places the record in the project, unit project
 * and part project, and gives its order, order detail, component and optional pedestal. It is
 * tenant-scoped and fully audited. Lashing records and barge-loading lines point at it by
 * RecordId. OrderId and DetailOrderId carry no Required attribute here, unlike in the record plan.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Records
{
    /// <summary>
    /// 预制件记录
    /// </summary>
    public class CpmRecord : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        ///     时间
        /// </summary>
        [Required]
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 工程Id
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// 单位工程Id
        /// </summary>
        [Required]
        public Guid UnitProjectId { get; set; }

        /// <summary>
        /// 分部工程Id
        /// </summary>
        [Required]
        public Guid PartProjectId { get; set; }

        /// <summary>
        /// 指令单ID
        /// </summary>
        public Guid OrderId { get; set; }

        /// <summary>
        /// 指令单明细ID
        /// </summary>
        public Guid DetailOrderId { get; set; }

        /// <summary>
        /// 管节段Id
        /// </summary>
        [Required]
        public Guid CpmComponentId { get; set; }

        /// <summary>
        /// 台座Id
        /// </summary>
        public Guid? PedestalId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmRecord()
        {

        }

        /// <summary>
        /// CpmComponentId and Remark are not parameters. CpmComponentId keeps its default Guid, and
        /// Required does not flag that for a non-nullable Guid. PedestalId may be passed as null
        /// when no pedestal applies.
        /// </summary>
        public CpmRecord(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, Guid partProjectId, Guid orderId, Guid detailOrderId, DateTime recordTime, Guid? pedestalId) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            OrderId = orderId;
            DetailOrderId = detailOrderId;
            RecordTime = recordTime;
            PedestalId = pedestalId;
        }
        #endregion
    }
}
