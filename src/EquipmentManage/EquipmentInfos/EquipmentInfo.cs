using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInfos;

/// <summary>
/// Main equipment record. The category, name, source and use part ids point to BaseInfo entities by
/// id only.
/// </summary>
public class EquipmentInfo : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 设备类别Id
    /// </summary>
    public Guid EquipmentCategoryId { get; set; }

    /// <summary>
    /// 设备名称Id
    /// </summary>
    public Guid EquipmentNameId { get; set; }

    /// <summary>
    /// 设备来源Id
    /// </summary>
    public Guid EquipmentSourceId { get; set; }

    /// <summary>
    /// 使用部位Id
    /// </summary>
    public Guid EquipmentUsePartId { get; set; }

    /// <summary>
    /// 设备代码
    /// </summary>
    [MaxLength(64)]
    public string Code { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    [Required]
    [MaxLength(64)]
    public string No { get; set; }

    /// <summary>
    /// 权证号
    /// </summary>
    [Required]
    [MaxLength(64)]
    public string Card { get; set; }

    /// <summary>
    /// 当前进出场状态
    /// </summary>
    public InOutState CurrentInOutState { get; set; }

    /// <summary>
    /// 当前进场时间
    /// </summary>
    public DateTime? InTime { get; set; }

    /// <summary>
    /// 当前出厂时间
    /// </summary>
    public DateTime? OutTime { get; set; }

    /// <summary>
    /// 是否完好
    /// </summary>
    public bool? IsQualified { get; set; }

    /// <summary>
    /// 设备型号
    /// </summary>
    [MaxLength(256)]
    public string Model { get; set; }

    /// <summary>
    /// 监控视频
    /// </summary>
    [MaxLength(256)]
    public string VideoInfo{ get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(500)]
    public string Remark { get; set; }
    /// <summary>
    /// Owning company. The name is stored alongside it, so a later rename of the company does not
    /// show here unless this copy is updated.
    /// </summary>
    [Required]
    public Guid CompanyInfoId { get; set; }
    /// <summary>
    /// 所属公司名称
    /// </summary>
    [MaxLength(200)]
    public string CompanyInfoName { get; set; }
}
