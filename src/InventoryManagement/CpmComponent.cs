/*
 * Defines a tracked precast component: where it sits in the project hierarchy, the order and order
 * detail it came from, its code and numbers, its lifecycle state, its milestone timestamps and its
 * pedestal. State and timestamps are nullable, so a component can exist before each milestone is
 * reached. UniqueNo is stored as given and is not built here from its parts. ProjectInCodeNo is
 * the value that ICpmComponentRepository.GetMaxProjectInCodeNoAsync is declared to look up, for
 * each part project and code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Cpm.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    /// <summary>
    /// 管节段
    /// </summary>
    public class CpmComponent : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 指令单明细ID
        /// </summary>
        [Required]
        public Guid OrderDetailId { get; set; }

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
        ///     分部工程Id
        /// </summary>
        [Required]
        public Guid PartProjectId { get; set; }

        /// <summary>
        /// 指令单ID
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }


        /// <summary>
        ///     管节段类型名称
        /// </summary>
        [Required]
        [MaxLength(128)]
        public string NewComponentType { get; set; }

        /// <summary>
        ///     编码
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_Code)]
        public string Code { get; set; }

        /// <summary>
        /// 项目内序号
        /// </summary>
        [Required]
        public int ProjectInCodeNo { get; set; }

        /// <summary>
        /// 唯一号 =单位工程+编码+项目内序号
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_UniqueNo)]
        public string UniqueNo { get; set; }

        /// <summary>
        ///     管节段状态
        /// </summary>
        public CpmComponentState? CpmComponentState { get; set; }

        /// <summary>
        /// 计划预制完成时间
        /// </summary>
        public DateTime? PlanProduceTime { get; set; }

        /// <summary>
        /// 预制完成时间
        /// </summary>
        public DateTime? ProduceTime { get; set; }
        /// <summary>
        /// 完成预制时间
        /// </summary>
        public DateTime? CompleteTime { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? GodownEntryTime { get; set; }

        /// <summary>
        /// 装船时间
        /// </summary>
        public DateTime? DropBargesTime { get; set; }

        /// <summary>
        /// 阶
        /// </summary>
        public int? Instar { get; set; }


        /// <summary>
        /// 注意时间
        /// </summary>
        public DateTime? RemindTime { get; set; }

        /// <summary>
        /// 事件条码的数量
        /// </summary>
        public int RfidCount { get; set; }

        /// <summary>
        /// Has no doc comment. It is a plain flag that stays false until the constructor or a
        /// caller sets it.
        /// </summary>
        public bool PouringOrderState { get; set; }

        /// <summary>
        /// 台座Id
        /// </summary>
        public Guid? PedestalId { get; set; }
        #endregion

        /// <summary>
        /// Public, unlike the protected parameterless constructors of the other entities. Any code
        /// can therefore create an empty component whose strings are null and whose value fields
        /// hold their defaults.
        /// </summary>
        public CpmComponent()
        {

        }

        /// <summary>
        /// Takes non-nullable state, planned and produced times, and instar, so a component built
        /// here always has them set. NewComponentType, CompleteTime, GodownEntryTime,
        /// DropBargesTime and RemindTime are not parameters and stay null until assigned.
        /// </summary>
        public CpmComponent(Guid id, Guid? tenantId, Guid projectId, Guid unitProjectId, Guid partProjectId, Guid orderId, Guid orderDetailId, string code, int projectInCodeNo, string uniqueNo, CpmComponentState cpmComponentState, DateTime planProduceTime, DateTime produceTime, int instar, int rfidCount, bool pouringOrderState, Guid? pedestalId) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            OrderId = orderId;
            OrderDetailId = orderDetailId;
            Code = code;
            ProjectInCodeNo = projectInCodeNo;
            // Must arrive already composed and must fit MaxLenght_UniqueNo, which is 256
            // characters.
            UniqueNo = uniqueNo;
            CpmComponentState = cpmComponentState;
            PlanProduceTime = planProduceTime;
            ProduceTime = produceTime;
            Instar = instar;
            RfidCount = rfidCount;
            PouringOrderState = pouringOrderState;
            PedestalId = pedestalId;
        }
    }
}
