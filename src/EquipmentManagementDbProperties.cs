/*
 * Database naming for the module: the connection string name, a settable table prefix, and a
 * schema that defaults to null.
 */
using Volo.Abp.Data;

namespace Zalvotia.Ics.EquipmentManagement;

public static class EquipmentManagementDbProperties
{
    public const string ConnectionStringName = "EquipmentManagement";

    public static string DbTablePrefix { get; set; } = "Ics";

    public static string DbSchema { get; set; } = null;
}
