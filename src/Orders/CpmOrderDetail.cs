/*
 * Defines one line of a production order: the component type as an enum, a free-text type name, a
 * code, a size or a cubic-metre figure, the sling, the concrete grade, any special features, a
 * quantity and a remark. The doc comment asks for either Size or CubicMeter, with CubicMeter
 * taking priority, but this type does not enforce that choice. NewComponentType uses the same
 * literal limit of 128 as CpmComponent.NewComponentType rather than a CpmDbProperties constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Cpm.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Orders
{
    /// <summary>
    /// 指令单明细
    /// </summary>
    public class CpmOrderDetail : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        ///     指令单ID
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }

        /// <summary>
        ///     管节段类型
        /// </summary>
        [Required]
        public CpmComponentType ComponentType { get; set; }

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
        ///     尺寸,最大字符数256
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLenght_Size)]
        public string Size { get; set; }

        /// <summary>
        ///     立方数,和size选择一个（立方数优先）
        /// </summary>
        public float CubicMeter { get; set; }

        /// <summary>
        ///     吊索具
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLenght_Sling)]
        public string Sling { get; set; }

        /// <summary>
        ///     混凝土等级
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLenght_Concrete)]
        public string Concrete { get; set; }

        /// <summary>
        ///     特殊性
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLenght_Feature)]
        public string Feature { get; set; }

        /// <summary>
        ///     数量
        /// </summary>
        [Required]
        public int Count { get; set; }

        /// <summary>
        ///     备注
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmOrderDetail()
        {

        }

        /// <summary>
        /// Sets every property as given. Count is an int with no range check, and CubicMeter is a
        /// float, so fractional volumes are kept with float precision.
        /// </summary>
        public CpmOrderDetail(Guid id, Guid? tenantId, Guid orderId, CpmComponentType componentType, string newComponentType, string code, string size, float cubicMeter, string sling, string concrete, string feature, int count, 
            string remark ) : base(id)
        {
            TenantId = tenantId;
            OrderId = orderId;
            ComponentType = componentType;
            NewComponentType = newComponentType;
            Code = code;
            Size = size;
            CubicMeter = cubicMeter;
            Sling = sling;
            Concrete = concrete;
            Feature = feature;
            Count = count;
            Remark = remark;
        }
        #endregion
    }
}
