/*
 * Defines one issue of a material: which material, how much, when, who handed it out and a remark.
 * The material is referenced only by MaterialId, and recording a consumption here does not change
 * the material's own counts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Materials
{
    /// <summary>
    /// 物料消耗记录
    /// </summary>
    public class CpmMaterialConsumeRecord : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 物料Id
        /// </summary>
        [Required]
        public Guid MaterialId { get; set; }

      
        /// <summary>
        /// 数量
        /// </summary>
        public double Count { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 发放人
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Agent { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmMaterialConsumeRecord()
        {

        }

        /// <summary>
        /// Sets every property. Count may be any double, since no range is checked.
        /// </summary>
        public CpmMaterialConsumeRecord(Guid id, Guid? tenantId, Guid materialId, double count, DateTime recordTime, string agent, string remark ) : base(id)
        {
            TenantId = tenantId;
            MaterialId = materialId;
            Count = count;
            RecordTime = recordTime;
            Agent = agent;
            Remark = remark;
        }
        #endregion
    }
}
