/*
 * Data-access contract mirroring the user service: list all, find by id, and add, update, delete
 * or add-or-update returning bool.
 */
using System.Collections.Generic;
using LanvaNix.WebTemp.Model;

namespace LanvaNix.WebTemp.IDao
{
    public interface IUserDao
    {
        IList<User> GetAllUsers();
        User GetUserById(int Id);
        bool AddUser(User user);
        bool UpdateUser(User user);
        bool AddOrUpdateUser(User user);
        bool DeleteUser(User user);
    }
}
