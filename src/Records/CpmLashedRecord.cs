/*
 * Defines a lashing record tied to a record by RecordId. It holds the cable diameter, the spacing,
 * the state, the inspector, the operator, a start and end time, and a remark. Diameter and Spacing
 * are doubles with no units stated in the code. Nothing here requires EndTime to fall after
 * StartTime.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Cpm.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Records
{
    /// <summary>
    /// 系缆记录
    /// </summary>
    public class CpmLashedRecord : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property

        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 记录Id
        /// </summary>
        [Required]
        public Guid RecordId { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 缆绳直径
        /// </summary>
        public double Diameter { get; set; }

        /// <summary>
        /// 间距
        /// </summary>
        public double Spacing { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public CpmLashedRecordState State { get; set; }

        /// <summary>
        /// 验标员
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Name)]
        public string Inspector { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 操作工
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Name)]
        public string Operator { get; set; }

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
        protected CpmLashedRecord()
        {

        }

        /// <summary>
        /// Sets every property as given, including both times, without comparing them.
        /// </summary>
        public CpmLashedRecord(Guid id, Guid? tenantId, Guid recordId, DateTime recordTime, double diameter, double spacing, CpmLashedRecordState state, string inspector, DateTime startTime, DateTime endTime, string operato, string remark) : base(id)
        {
            TenantId = tenantId;
            RecordId = recordId;
            RecordTime = recordTime;
            Diameter = diameter;
            Spacing = spacing;
            State = state;
            Inspector = inspector;
            StartTime = startTime;
            EndTime = endTime;
            // The parameter is named operato because operator is a C# keyword; its value ends up
            // in the Operator property.
            Operator = operato;
            Remark = remark;
        }

        #endregion
    }
}
