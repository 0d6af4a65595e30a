namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInfos;

/// <summary>
/// 进出场状态
/// </summary>
public enum InOutState
{
    /// <summary>
    /// 进场
    /// </summary>
    In,

    /// <summary>
    /// 出场
    /// </summary>
    Out
}
