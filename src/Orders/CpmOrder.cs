/*
 * Defines a production order, placed under a project, unit project and part project. It has a
 * code, an order time, a remark capped at MaxLength_Text (1024) and a state. Order details point
 * to an order through OrderId. Components, records and ledgers carry the same order id as a plain
 * Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Cpm.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Orders
{
    /// <summary>
    /// 指令单
    /// </summary>
    public class CpmOrder : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        ///     项目Id
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }

        /// <summary>
        ///     单位工程Id
        /// </summary>
        [Required]
        public Guid UnitProjectId { get; set; }

        /// <summary>
        ///     分部工程Id
        /// </summary>
        [Required]
        public Guid PartProjectId { get; set; }

        /// <summary>
        ///     编码
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_Code)]
        public string Code { get; set; }

        /// <summary>
        ///     开单时间
        /// </summary>
        [Required]
        public DateTime OrderTime { get; set; }

        /// <summary>
        ///     备注，最大字符数1024
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public CpmOrderState State { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmOrder()
        {

        }

        /// <summary>
        /// Sets every property. OrderTime is Required, but on a non-nullable DateTime that
        /// attribute is always satisfied, so a default time passes validation.
        /// </summary>
        public CpmOrder(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, Guid partProjectId, string code, DateTime orderTime, string remark, CpmOrderState state) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            Code = code;
            OrderTime = orderTime;
            Remark = remark;
            State = state;
        }
        #endregion
    }
}
