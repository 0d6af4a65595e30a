/*
 * Stores a list of file models on an EquipmentRepairRecord as an extra property and reads it back
 * as a typed list.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.FileManage.Components;
using JetBrains.Annotations;
using System.Collections.Generic;
using System.Text.Json;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Newtonsoft.Json;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentRepairRecords;

public static class EquipmentRepairRecordExtensions
{
    private const string FlieModelsPropertyName = "FlieModels";
    public static void SetFlieModels(this EquipmentRepairRecord entity, List<FileInfoModel> fileModels)
    {
        entity.SetProperty(FlieModelsPropertyName, fileModels);
    }
    public static List<FileInfoModel> GetFlieModels(this EquipmentRepairRecord entity)
    {
        var fileModels = entity.GetProperty<object>(FlieModelsPropertyName);

        if (fileModels is null)
        {
            // An absent property reads as an empty list, never null.
            return new List<FileInfoModel>();
        }

        // A value loaded from storage arrives as a JsonElement and is parsed from its JSON text.
        // Any other value is cast directly, which assumes it was set through SetFlieModels as a
        // List<FileInfoModel>.
        if (fileModels.GetType() == typeof(JsonElement))
        {
            return JsonConvert.DeserializeObject<List<FileInfoModel>>(fileModels.ToString());
        }
        return (List<FileInfoModel>)fileModels;
    }
}
