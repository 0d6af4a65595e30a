/*
 * Checks that equipment, repair and test records read back their file lists, operators and image
 * from extra properties, both right after setting them and after Reload turns every stored value
 * into a JsonElement; records never given a value must read back empty lists or a null image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentInfos;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentRepairRecords;
using Zalvotia.Ics.EquipmentManagement.EquipmentManage.EquipmentTestRecords;
using Zalvotia.Ics.StaffManagement.FileManage;
using Zalvotia.Ics.StaffManagement.FileManage.Components;

namespace Zalvotia.Ics.EquipmentManagement;

/// <summary>
/// Each extra property is read back right after it is set, and again after storage, where ABP's
/// EF Core store gives it back as a JsonElement.
/// </summary>
public class ExtraPropertiesTests
{
    /// <summary>
    /// One expected list serves every test, and its second item doubles as the equipment image.
    /// </summary>
    private static readonly List<FileInfoModel> Files = new()
    {
        new FileInfoModel { Name = "a.pdf", Url = "/files/a.pdf" },
        new FileInfoModel { Name = "b.png", Url = "/files/b.png" }
    };

    /// <summary>
    /// FileInfoModel has no value equality, and after Reload the read-back items are new objects,
    /// so the lists are compared in order as (Name, Url) pairs.
    /// </summary>
    private static void AssertFiles(List<FileInfoModel> files)
    {
        Assert.Equal(Files.Select(f => (f.Name, f.Url)), files.Select(f => (f.Name, f.Url)));
    }

    private static void Reload(IHasExtraProperties entity)
    {
        // The keys are copied first so the loop does not enumerate the dictionary it writes to.
        foreach (var name in entity.ExtraProperties.Keys.ToList())
        {
            // For example, the two-item file list becomes a JsonElement array, so each getter must
            // handle both the original object and its JSON form.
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

        // Assert.Empty rejects null, so a record never given files must return an empty list.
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

    [Fact]
    public void Equipment_operators_files_and_image_are_read_back_before_and_after_storage()
    {
        var operUsers = new List<OperUser>
        {
            new OperUser { Id = Guid.NewGuid(), Name = "Operator A" },
            new OperUser { Id = Guid.NewGuid(), Name = "Operator B" }
        };
        var equipment = new EquipmentInfo();
        equipment.SetOperUsers(operUsers);
        equipment.SetFlieModels(Files);
        equipment.SetEquipmentImgInfo(Files[1]);

        void AssertAll()
        {
            Assert.Equal(operUsers.Select(u => (u.Id, u.Name)), equipment.GetOperUsers().Select(u => (u.Id, u.Name)));
            AssertFiles(equipment.GetFileModels());
            Assert.Equal("/files/b.png", equipment.GetEquipmentImgInfo().Url);
        }

        AssertAll();
        Reload(equipment);
        AssertAll();

        var empty = new EquipmentInfo();
        Assert.Empty(empty.GetOperUsers());
        Assert.Empty(empty.GetFileModels());
        Assert.Null(empty.GetEquipmentImgInfo());
    }
}
