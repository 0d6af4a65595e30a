// Stand-in for the StaffManagement module, which is not served here: its shared module and the two
// types that equipment records keep in their extra properties, with only what tells a stored list
// apart.
using System;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.StaffManagement
{
    public class StaffManagementDomainSharedModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.StaffManagement.FileManage
{
    public class FileInfoModel
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }
}

namespace Zalvotia.Ics.StaffManagement.FileManage.Components
{
    public class OperUser
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
