/*
 * Defines a planned production record. It mirrors CpmRecord's time, hierarchy, order and component
 * fields but has no pedestal, and here both order ids are marked Required. It is tenant-scoped and
 * fully audited, and linked to other entities only through Guid values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Records
{
    /// <summary>
    /// 预制件记录计划
    /// </summary>
    public class CpmRecordPlan : FullAuditedEntity<Guid>, IMultiTenant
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
        [Required]
        public Guid OrderId { get; set; }

        /// <summary>
        /// 指令单明细ID
        /// </summary>
        [Required]
        public Guid DetailOrderId { get; set; }

        /// <summary>
        /// 管节段Id
        /// </summary>
        [Required]
        public Guid CpmComponentId { get; set; }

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
        protected CpmRecordPlan()
        {

        }

        /// <summary>
        /// CpmComponentId is not a parameter, so it keeps its default Guid until assigned. Every
        /// other property, including Remark, is set from the arguments.
        /// </summary>
        public CpmRecordPlan(Guid id, Guid? tenantId, DateTime recordTime, Guid projectId, Guid unitProjectId, Guid partProjectId, Guid orderId, Guid detailOrderId, string remark) : base(id)
        {
            TenantId = tenantId;
            RecordTime = recordTime;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            OrderId = orderId;
            DetailOrderId = detailOrderId;
            Remark = remark;
        }
        #endregion
    }
}
