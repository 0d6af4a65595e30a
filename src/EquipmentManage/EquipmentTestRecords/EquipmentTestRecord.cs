/*
 * Defines a tenant-scoped, fully audited test record for one piece of equipment. It holds when the
 * equipment was tested, when the next test is due, and whether it passed.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.FileManage.Components;
using JetBrains.Annotations;
using Microsoft.Extensions.Primitives;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;


namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentTestRecords;

public class EquipmentTestRecord : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid EquipmentInfoId { get; set; }

    /// <summary>
    /// 检定时间
    /// </summary>
    public DateTime TestTime { get; set; }

    /// <summary>
    /// 下次检定时间
    /// </summary>
    public DateTime NextTestTime { get; set; }

    /// <summary>
    /// 是否合格
    /// </summary>
    public bool? IsQualified { get; set; }
}
