/*
 * Defines a tenant-scoped, fully audited check record aggregate whose only own data is the id of
 * the checked equipment.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentCheckRecords;

public class EquipmentCheckRecord : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    public Guid EquipmentInfoId { get; set; }
}
