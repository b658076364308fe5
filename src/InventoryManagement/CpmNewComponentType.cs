/*
 * Defines a custom component type for a tenant. It has a display text of up to 255 characters and
 * a code limited by MaxLenght_Code (64). Both are Required, so a null value fails validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Cpm.InventoryManagement
{
    /// <summary>
    /// 自定义构件类型
    /// </summary>
    public class CpmNewComponentType : FullAuditedEntity<Guid>, IMultiTenant
    {
        #region Property
        /// <summary>
        /// 租户 ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 构件类型名称
        /// </summary>
        [Required]
        [MaxLength(255)]
        public string Text { get; set; }

        /// <summary>
        /// 构件类型编码
        /// </summary>
        [Required]
        [MaxLength(CpmDbProperties.MaxLenght_Code)]
        public string Code { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected CpmNewComponentType()
        {

        }

        /// <summary>
        /// Stores text and code as given; their lengths are checked only through the attributes.
        /// </summary>
        public CpmNewComponentType(Guid id, Guid? tenantId, string text, string code) : base(id)
        {
            TenantId = tenantId;
            Text = text;
            Code = code;
        }
        #endregion
    }
}
