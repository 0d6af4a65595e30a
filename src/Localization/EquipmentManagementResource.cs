namespace Zalvotia.Ics.EquipmentManagement.Localization;

/// <summary>
/// Localization resource of the module; display names such as the settings' are keyed on it.
/// </summary>
public class EquipmentManagementResource
{
}
