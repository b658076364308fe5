/*
 * Defines the warehouse-entry bill. It records when a component entered a storage area of the
 * prefabrication yard, under which project, order and order detail, and which inspector checked
 * it. It is tenant-scoped and fully audited. ICpmGodownEntryRepository.GetByCpmComponentIdAsync is
 * declared to fetch one of these by CpmComponentId. Unlike the barge-loading bill, OrderId and
 * DetailOrderId here carry no Required attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    /// <summary>
    /// 入库单
    /// </summary>
    public class CpmGodownEntry: FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        ///     工程Id
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }

        /// <summary>
        ///     单位工程Id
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
        /// 入库时间
        /// </summary>
        [Required]
        public DateTime RecordTime { get; set; }

        /// <summary>
        ///存储区Id
        /// </summary>
        [Required]
        public Guid PrefabricationYardStorageId { get; set; }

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
        /// Protected parameterless constructor for reflection-based creation; application code uses
        /// the full constructor.
        /// </summary>
        protected CpmGodownEntry()
        {

        }

        /// <summary>
        /// Sets the header fields only. PrefabricationYardStorageId, OrderId, DetailOrderId,
        /// CpmComponentId and Remark keep their defaults, and Required on those Guids does not flag
        /// that.
        /// </summary>
        public CpmGodownEntry(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, string code, DateTime recordTime, string qc) : base(id)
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
