/*
 * Records one entry or exit of a piece of equipment as a tenant-scoped, fully audited aggregate
 * holding the equipment id, the direction and the time.
 */
using System;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInfos;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInOutRecords;

public class EquipmentInOutRecord : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// Non-nullable, so every record must name an equipment item.
    /// </summary>
    public Guid EquipmentInfoId { get; set; }

    /// <summary>
    /// 进出场状态
    /// </summary>
    public InOutState InOutState { get; set; }

    /// <summary>
    /// 进出厂时间
    /// </summary>
    public DateTime InOrOutTime { get; set; }
}
