namespace ITC81DB_0H
{
    /// <summary>
    /// The menu rights of one user level, as kept in one slot of UserGroup.int
    /// (StructUserGroupItem, without its spare Dummy fields). A new item grants nothing; the
    /// rights are read from the file.
    /// </summary>
    public class UserGroupItem
    {
        public bool IsBasic { get; set; }
        public bool IsConfiguration { get; set; }
        public bool IsSystem { get; set; }
        public bool IsEquipment { get; set; }
        public bool IsInformation { get; set; }

        public bool IsBasicTime { get; set; }
        public bool IsBasicProduct { get; set; }
        public bool IsBasicDataBackup { get; set; }
        public bool IsBasicDataStatistics { get; set; }

        public bool IsConfiCommunication { get; set; }
        public bool IsConfiOption { get; set; }

        public bool IsSystemCalibration { get; set; }
        public bool IsSystemJudgmentSetting { get; set; }
        public bool IsSystemSorterSetting { get; set; }
        public bool IsSystemAutoZero { get; set; }
        public bool IsSystemIOTest { get; set; }
        public bool IsSystemExternalOutput { get; set; }

        public bool IsEquipUpdate { get; set; }
        public bool IsEquipInitialize { get; set; }
        public bool IsEquipFunctionSetting { get; set; }
        public bool IsEquipUser { get; set; }

        public bool IsInforSystem { get; set; }
        public bool IsInforAS { get; set; }
    }

    /// <summary>
    /// The rights of the three user levels, slots 0 to 2 of UserGroup.int (FormMain's
    /// CurrentUserGroup). It is not named UserGroup, because a class of that name in this
    /// namespace would hide the enum DataStore.UserGroup wherever files import DataStore with
    /// "using static" and write UserGroup.Level1Operator and the like.
    /// </summary>
    public class UserGroupRights
    {
        public UserGroupItem Level1 { get; set; }
        public UserGroupItem Level2 { get; set; }
        public UserGroupItem Level3 { get; set; }

        public UserGroupRights()
        {
            Level1 = new UserGroupItem();
            Level2 = new UserGroupItem();
            Level3 = new UserGroupItem();
        }
    }
}
