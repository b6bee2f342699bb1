// Stand-in for Spring.NET (not served): each call runs in an NHibernate session, then flushes and closes it.
using System;
using System.Collections.Generic;
using NHibernate;

namespace Spring.Data.NHibernate.Generic.Support
{
    public abstract class HibernateDaoSupport
    {
        public HibernateTemplate HibernateTemplate { get; set; }
    }

    public class HibernateTemplate
    {
        public ISessionFactory SessionFactory { get; set; }

        /// <summary>
        /// This stub ignores exposeNativeSession and lets NHibernate exceptions pass through
        /// unchanged, unlike Spring.NET, which translates them into its own data access exceptions.
        /// </summary>
        public T Execute<T>(Func<ISession, T> action, bool exposeNativeSession)
        {
            using ISession session = SessionFactory.OpenSession();
            T result = action(session);
            session.Flush();
            return result;
        }

        public IList<T> LoadAll<T>()
        {
            return Execute(session => session.CreateCriteria(typeof(T)).List<T>(), true);
        }

        public object Save(object entity)
        {
            return Execute(session => session.Save(entity), true);
        }

        public void Update(object entity)
        {
            Execute(session => { session.Update(entity); return entity; }, true);
        }

        public void SaveOrUpdate(object entity)
        {
            Execute(session => { session.SaveOrUpdate(entity); return entity; }, true);
        }

        public void Delete(object entity)
        {
            Execute(session => { session.Delete(entity); return entity; }, true);
        }
    }
}
