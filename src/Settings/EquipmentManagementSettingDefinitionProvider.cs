/*
 * Registers the mobile URL setting with a localhost default address and a display name resolved
 * from the module's localization resource.
 */
using Zalvotia.Ics.EquipmentManagement.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.EquipmentManagement.Settings;

public class EquipmentManagementSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        context.Add(
            new SettingDefinition(EquipmentManagementSettings.MobileUrl, "https://localhost:44332/h5/index.html#", L("DisplayName:EquipmentManagement.MobileUrl"))
        );
    }

    /// <summary>
    /// Builds localizable text keyed by name from EquipmentManagementResource.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<EquipmentManagementResource>(name);
    }
}
