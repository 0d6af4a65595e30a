/*
 * Setting name constants are prefixed with the group name, so MobileUrl becomes
 * "EquipmentManagement.MobileUrl".
 */
namespace Zalvotia.Ics.EquipmentManagement.Settings;

public static class EquipmentManagementSettings
{
    public const string GroupName = "EquipmentManagement";

    /// <summary>
    /// web访问地址
    /// </summary>
    public const string MobileUrl = GroupName + ".MobileUrl";
}
