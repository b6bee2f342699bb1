/*
 * Serves as a user service layer that passes each call unchanged to the IUserDao in UserDao and
 * returns its result, so UserDao must be set before any method runs.
 */
using System.Collections.Generic;
using LanvaNix.WebTemp.IBLL;
using LanvaNix.WebTemp.IDao;
using LanvaNix.WebTemp.Model;
namespace LanvaNix.WebTemp.BLL
{
	public class UserServiceImpl:IUserService
	{
		/// <summary>
		/// Set through the public setter; until then it is null and every method throws
		/// NullReferenceException.
		/// </summary>
		public IUserDao UserDao { get; set; }
		#region IUserService 成员

		public IList<User> GetAllUsers()
		{
			return UserDao.GetAllUsers();
		}

		public bool UpdateUser(User user)
		{
			return UserDao.UpdateUser(user);
		}

		public bool DeleteUser(User user)
		{
			return UserDao.DeleteUser(user);
		}

		public bool AddUser(User user)
		{
			return UserDao.AddUser(user);
		}

		public bool UpdateOrAddUser(User user)
		{
			// The method names differ in word order, but this still calls the DAO's add-or-update
			// method.
			return UserDao.AddOrUpdateUser(user);
		}

		public User GetUserById(int id)
		{
			return UserDao.GetUserById(id);
		}
		#endregion
	}
}
