/*
 * Stores and queries User entities through the HibernateTemplate inherited from
 * HibernateDaoSupport. Each write method returns a bool, but only AddUser derives it from a
 * result; the others return true once the template call returns.
 */
using LanvaNix.WebTemp.IDao;
using LanvaNix.WebTemp.Model;

using Spring.Data.NHibernate;
using Spring.Data.NHibernate.Generic;
using Spring.Data.NHibernate.Generic.Support;

using System;
using System.Collections.Generic;

using System.Linq;

namespace LanvaNix.WebTemp.HibernateDao
{
    public class UserDaoHibernate : HibernateDaoSupport, IUserDao
    {
        public IList<User> GetAllUsers()
        {
            return HibernateTemplate.LoadAll<User>();
        }
       public  User GetUserById(Int32 Id)
        {
            return this.HibernateTemplate.Execute<User>(delegate(NHibernate.ISession session)
            {
                NHibernate.IQuery q = session.CreateQuery("from User c  where c.Id=?");
                q.SetParameter(0, Id);
                // UniqueResult gives null when no row matches Id and throws if several do.
                return q.UniqueResult() as User;
            }, true);
        }

       public bool AddUser(User user)
       {
           // Save returns the generated identifier, so a non-null identifier counts as success.
           if (HibernateTemplate.Save(user) != null)
               return true;
           else
               return false;
       }
       public bool UpdateUser(User user)
       {
           HibernateTemplate.Update(user);
           return true;
       }
       public bool AddOrUpdateUser(User user)
       {
           HibernateTemplate.SaveOrUpdate(user);
           return true;
       }

       public bool DeleteUser(User user)
       {
           HibernateTemplate.Delete(user);
           return true;
       }
    }
}
