using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentManagement;

/// <summary>
/// Shared part of the module, depended on by the domain module; it configures nothing of its own.
/// </summary>
public class EquipmentManagementDomainSharedModule : AbpModule
{
}
