using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentRepairRecords;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentTestRecords;
using Zalvotia.Ics.StaffManagement.FileManage;

namespace Zalvotia.Ics.EquipmentManagement;

/// <summary>
/// Each extra property is read back right after it is set, and again after storage, where ABP's
/// EF Core store gives it back as a JsonElement.
/// </summary>
public class ExtraPropertiesTests
{
    private static readonly List<FileInfoModel> Files = new()
    {
        new FileInfoModel { Name = "a.pdf", Url = "/files/a.pdf" },
        new FileInfoModel { Name = "b.png", Url = "/files/b.png" }
    };

    private static void AssertFiles(List<FileInfoModel> files)
    {
        Assert.Equal(Files.Select(f => (f.Name, f.Url)), files.Select(f => (f.Name, f.Url)));
    }

    private static void Reload(IHasExtraProperties entity)
    {
        foreach (var name in entity.ExtraProperties.Keys.ToList())
        {
            entity.ExtraProperties[name] = JsonSerializer.SerializeToElement(entity.ExtraProperties[name]);
        }
    }

    [Fact]
    public void Repair_record_files_are_read_back_before_and_after_storage()
    {
        var record = new EquipmentRepairRecord();
        record.SetFlieModels(Files);
        AssertFiles(record.GetFlieModels());

        Reload(record);
        AssertFiles(record.GetFlieModels());

        Assert.Empty(new EquipmentRepairRecord().GetFlieModels());
    }

    [Fact]
    public void Test_record_files_are_read_back_before_and_after_storage()
    {
        var record = new EquipmentTestRecord();
        record.SetFlieModels(Files);
        AssertFiles(record.GetFlieModels());

        Reload(record);
        AssertFiles(record.GetFlieModels());

        Assert.Empty(new EquipmentTestRecord().GetFlieModels());
    }
}
