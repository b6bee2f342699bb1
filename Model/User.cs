/*
 * User entity; its virtual members let NHibernate build lazy-loading proxies.
 */
namespace LanvaNix.WebTemp.Model
{
    public class User
    {
        public virtual int Id { get; set; }
        public virtual string Name { get; set; }
    }
}
