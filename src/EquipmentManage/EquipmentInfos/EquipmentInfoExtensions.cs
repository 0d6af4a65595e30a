/*
 * Keeps operator users, attached file models and an equipment image on an EquipmentInfo as extra
 * properties under fixed keys, and reads them back as typed objects. Setters store the value as
 * given. Getters fetch it as a plain object, turn it into JSON text through ToJson and deserialize
 * it with Newtonsoft. That way a value loaded from storage and one set earlier both yield the
 * typed result. Missing lists come back empty and a missing image comes back as null.
 */
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.FileManage.Components;
using System.Collections.Generic;
using Volo.Abp.Data;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentCheckRecords;
using JetBrains.Annotations;
using Newtonsoft.Json;
using System.Text.Json;

namespace Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInfos;

public static class EquipmentInfoExtensions
{
    private const string OperUsersPropertyName = "OperUsers";
    /// <summary>
    /// Stored values are looked up by this exact text, so changing it leaves data saved under the
    /// old key unread.
    /// </summary>
    private const string FlieModelsPropertyName = "FlieModels";
    private const string EquipmentImgInfoPropertyName = "EquipmentImgInfo";
    public static List<OperUser> GetOperUsers(this EquipmentInfo entity)
    {
        var operUsers = entity.GetProperty<object>(OperUsersPropertyName);

        if (operUsers is null)
        {
            return new List<OperUser>();
        }
        // The JSON round trip builds new objects on each call, so edits to the returned list
        // persist only once passed back to SetOperUsers.
        return JsonConvert.DeserializeObject<List<OperUser>>(ToJson(operUsers));
    }
    public static void SetOperUsers(this EquipmentInfo entity, List<OperUser> operUsers)
    {
        entity.SetProperty(OperUsersPropertyName, operUsers);
    }

    public static void SetFlieModels(this EquipmentInfo entity, List<FileInfoModel> fileModels)
    {
        entity.SetProperty(FlieModelsPropertyName, fileModels);
    }
    public static List<FileInfoModel> GetFileModels(this EquipmentInfo entity)
    {
        var fileModels = entity.GetProperty<object>(FlieModelsPropertyName);

        if (fileModels is null)
        {
            return new List<FileInfoModel>();
        }
        return JsonConvert.DeserializeObject<List<FileInfoModel>>(ToJson(fileModels));
    }

    public static void SetEquipmentImgInfo(this EquipmentInfo entity, FileInfoModel fileModel)
    {
        entity.SetProperty(EquipmentImgInfoPropertyName, fileModel);
    }
    public static FileInfoModel GetEquipmentImgInfo(this EquipmentInfo entity)
    {
        var equipmentImgInfo = entity.GetProperty<object>(EquipmentImgInfoPropertyName);

        if (equipmentImgInfo is null)
        {
            // Unlike the list getters, an absent image yields null rather than an empty object, so
            // callers must check for it.
            return null;
        }
        return JsonConvert.DeserializeObject<FileInfoModel>(ToJson(equipmentImgInfo));
    }

    /// <summary>
    /// JSON text of a stored value: a JsonElement loaded from storage is already JSON, a live object
    /// set in the same unit of work is serialized again.
    /// </summary>
    private static string ToJson(object value)
    {
        return value is JsonElement ? value.ToString() : JsonConvert.SerializeObject(value);
    }
}
