/*
 * Defines a stock material with its code, name, model, unit, manufacturer and supplier,
 * tenant-scoped and fully audited. Price is a string of up to 64 characters, so any arithmetic on
 * it needs parsing first. Count, InCount and OutCount are doubles, and nothing in this type keeps
 * Count in line with the other two. Material intake and consumption entries refer back to a
 * material by its MaterialId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.Materials
{
    /// <summary>
    /// 物料
    /// </summary>
    public class CpmMaterial : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_Code)]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLength_Name)]
        public string Name { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Model { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Unit { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [MaxLength(64)]
        public string Price { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        [Required]
        [MaxLength(256)]
        public string Manufacturer { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Agent { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(CpmDbProperties.MaxLength_Text)]
        public string Remark { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Count { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        public double InCount { get; set; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public double OutCount { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmMaterial()
        {

        }

        /// <summary>
        /// Copies every argument into its property unchanged. The quantities are not checked for
        /// sign or consistency, and the string lengths are checked only through the attributes.
        /// </summary>
        public CpmMaterial(Guid id, Guid? tenantId, string code, string name, string model, string unit, string price, string manufacturer, string agent, string remark, double count, double inCount, double outCount) : base(id)
        {
            TenantId = tenantId;
            Code = code;
            Name = name;
            Model = model;
            Unit = unit;
            Price = price;
            Manufacturer = manufacturer;
            Agent = agent;
            Remark = remark;
            Count = count;
            InCount = inCount;
            OutCount = outCount;
        }
        #endregion
    }
}
