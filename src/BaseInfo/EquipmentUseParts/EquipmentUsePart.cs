/*
 * Defines a tenant-scoped, fully audited equipment use-part entity keyed by Guid, holding a
 * required name of up to 500 characters and a required code of up to 64.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;


namespace Zalvotia.Ics.EquipmentManagement.BaseInfo.EquipmentUseParts;

public class EquipmentUsePart : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [Required]
    [MaxLength(500)]
    public string Name { get; set; }

    /// <summary>
    /// 编码
    /// </summary>
    [Required]
    [MaxLength(64)]
    public string No { get; set; }
}
