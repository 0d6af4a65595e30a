/*
 * Starts the domain module as a full ABP application and checks that the setting definitions its
 * providers register include the mobile URL setting with the expected name, default value and
 * display name.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.EquipmentManagement.Localization;
using Zalvotia.Ics.EquipmentManagement.Settings;

namespace Zalvotia.Ics.EquipmentManagement;

public class EquipmentManagementDomainModuleTests
{
    [Fact]
    public void Started_module_defines_the_mobile_url_setting()
    {
        using var application = AbpApplicationFactory.Create<EquipmentManagementDomainModule>();
        application.Initialize();

        var setting = application.ServiceProvider.GetRequiredService<SettingDefinitionManager>()
            .Get(EquipmentManagementSettings.MobileUrl);

        Assert.Equal("EquipmentManagement.MobileUrl", setting.Name);
        Assert.Equal("https://localhost:44332/h5/index.html#", setting.DefaultValue);
        // The display name is only a key on a resource type, so the test checks the key and type,
        // not any translated text.
        Assert.Equal("DisplayName:EquipmentManagement.MobileUrl", setting.DisplayName.Name);
        Assert.Equal(typeof(EquipmentManagementResource), setting.DisplayName.ResourceType);
    }
}
