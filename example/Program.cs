/*
 * Starts the equipment domain module as an ABP application, prints every loaded module's type
 * name, then prints the mobile URL setting definition's name, default value and display-name key
 * before shutting down.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.Settings;
using Zalvotia.Ics.EquipmentManagement;
using Zalvotia.Ics.EquipmentManagement.Settings;

// The host's part: start the module as an ABP application and read its setting definition.
using var application = AbpApplicationFactory.Create<EquipmentManagementDomainModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules)
{
    Console.WriteLine("  " + module.Type.FullName);
}

// The first Get runs each registered provider's Define once, and an undefined name throws
// AbpException.
var setting = application.ServiceProvider.GetRequiredService<SettingDefinitionManager>()
    .Get(EquipmentManagementSettings.MobileUrl);
Console.WriteLine($"Setting {setting.Name}");
Console.WriteLine($"  default value: {setting.DefaultValue}");
Console.WriteLine($"  display name: {setting.DisplayName.Name} on {setting.DisplayName.ResourceType.Name}");

application.Shutdown();
