/*
 * Stores a list of file models on an EquipmentTestRecord as an extra property and reads it back as
 * a typed list.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using System.Collections.Generic;
using Volo.Abp.Data;
using Newtonsoft.Json;
using System.Text.Json;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentTestRecords;

public static class EquipmentTestRecordExtensions
{
    private const string FlieModelsPropertyName = "FlieModels";
    public static void SetFlieModels(this EquipmentTestRecord entity, List<FileInfoModel> fileModels)
    {
        entity.SetProperty(FlieModelsPropertyName, fileModels);
    }
    public static List<FileInfoModel> GetFlieModels(this EquipmentTestRecord entity)
    {
        var fileModels = entity.GetProperty<object>(FlieModelsPropertyName);

        if (fileModels is null)
        {
            return new List<FileInfoModel>();
        }

        // Values read from storage are JsonElements parsed from JSON text, while any other value
        // must already be a List<FileInfoModel> for the cast to succeed.
        if (fileModels.GetType() == typeof(JsonElement))
        {
            return JsonConvert.DeserializeObject<List<FileInfoModel>>(fileModels.ToString());
        }
        return (List<FileInfoModel>)fileModels;
    }
}
