/*
 * Defines one intake of a material: quantity, time, supplier, a remark, and the certificate and
 * inspection-report file fields. Those two file fields have no MaxLength, so no length limit is
 * declared for them. The material is referenced only by MaterialId, and nothing here updates the
 * material's InCount or Count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Materials
{
    /// <summary>
    /// 物料记录
    /// </summary>
    public class CpmMaterialRecord : FullAuditedEntity<Guid>, IMultiTenant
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
        /// 供应商
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Agent { get; set; }

        /// <summary>
        ///     合格证明
        /// </summary>
        public string CertificateFiles { get; set; }

        /// <summary>
        ///    检验报告
        /// </summary>
        public string ReportFiles { get; set; }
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
        protected CpmMaterialRecord()
        {

        }

        /// <summary>
        /// Sets every property. The file strings are stored as given, and Count is not
        /// range-checked.
        /// </summary>
        public CpmMaterialRecord(Guid id, Guid? tenantId, Guid materialId, double count, DateTime recordTime, string agent, string certificateFiles, string reportFiles, string remark ) : base(id)
        {
            TenantId = tenantId;
            MaterialId = materialId;
            Count = count;
            RecordTime = recordTime;
            Agent = agent;
            CertificateFiles = certificateFiles;
            ReportFiles = reportFiles;
            Remark = remark;
        }
        #endregion
    }
}
