/*
 * Defines a tenant-scoped, fully audited repair record for one piece of equipment. It holds the
 * repair time, the next maintenance or reminder time and a required fault description of up to 500
 * characters.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.FileManage.Components;
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;


namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentRepairRecords;

public class EquipmentRepairRecord : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid EquipmentInfoId { get; set; }

    /// <summary>
    /// 维修时间
    /// </summary>
    public DateTime RepairTime { get; set; }

    /// <summary>
    /// 下次维保时间/提醒时间
    /// </summary>
    public DateTime NextRepairTime { get; set; }

    /// <summary>
    /// 故障描述
    /// </summary>
    [Required]
    [MaxLength(500)]
    public string RepairDesc { get; set; }
}
