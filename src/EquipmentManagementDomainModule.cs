/*
 * Declares the equipment management domain module, which depends on the ABP DDD domain module and
 * both shared modules and registers no services of its own.
 */
using Zalvotia.Ics.StaffManagement;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentManagement;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(EquipmentManagementDomainSharedModule)
)]
[DependsOn(typeof(StaffManagementDomainSharedModule))]
public class EquipmentManagementDomainModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {

    }
}
