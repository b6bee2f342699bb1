/*
 * Business-layer contract for listing, finding by id, adding, updating, deleting or upserting
 * users, with changes reporting success.
 */
using System.Collections.Generic;
using LanvaNix.WebTemp.Model;
namespace LanvaNix.WebTemp.IBLL
{
	public interface IUserService
	{
		IList<User> GetAllUsers();
		bool UpdateUser(User user);
		bool DeleteUser(User user);
		bool AddUser(User user);
		bool UpdateOrAddUser(User user);
		User GetUserById(int id);
	}
}
