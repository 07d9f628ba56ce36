namespace ITC81DB_0H
{
    /// <summary>
    /// A user as the user files keep it (StructUserItem): ID, password and group.
    /// </summary>
    public class UserItem
    {
        public string ID { get; set; }
        public string Password { get; set; }
        public DataStore.UserGroup Group { get; set; }
    }

    /// <summary>
    /// The three level passwords kept in UserGroupPassword.int (slots f0_Level1 to f2_Level3)
    /// and the group of the user who logged in with one of them.
    /// </summary>
    public class UserPasswordType
    {
        public UserPasswordType() { Initialization(); }

        public string Level1Password { get; set; }
        public string Level2Password { get; set; }
        public string Level3Password { get; set; }
        public DataStore.UserGroup Group { get; set; }

        /// <summary>
        /// The defaults are those of the default level 1 to 3 users in the user files.
        /// </summary>
        public void Initialization()
        {
            Level1Password = "1111";
            Level2Password = "2222";
            Level3Password = "3333";
            Group = DataStore.UserGroup.LogOut;
        }
    }
}
