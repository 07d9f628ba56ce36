using System.Collections.ObjectModel;

namespace ITC81DB_0H
{
    /// <summary>
    /// The users of the three levels, as kept in UserLevel1.int, UserLevel2.int and
    /// UserLevel3.int. Each file has five slots, and each list is made with five users, because
    /// FormMain's LoadUserLevelXFile reads as many slots as the list holds.
    /// </summary>
    public class User
    {
        /// <summary>
        /// The number of user slots in each level file (FormMain.CreateUserLevelXFile).
        /// </summary>
        public const int UsersPerLevel = 5;

        public Collection<UserItem> Level1Users { get; set; }
        public Collection<UserItem> Level2Users { get; set; }
        public Collection<UserItem> Level3Users { get; set; }

        public User()
        {
            Level1Users = new Collection<UserItem>();
            Level2Users = new Collection<UserItem>();
            Level3Users = new Collection<UserItem>();
            for (int i = 0; i < UsersPerLevel; i++)
            {
                Level1Users.Add(new UserItem());
                Level2Users.Add(new UserItem());
                Level3Users.Add(new UserItem());
            }
        }
    }
}
