/*
 * Wires the service to an NHibernate-backed data access object, adds one user per command-line
 * argument, then prints every stored user's id and name.
 */
#:project ../LanvaNix.WebTemp.csproj
#:property PublishAot=false
using LanvaNix.WebTemp.BLL;
using LanvaNix.WebTemp.HibernateDao;
using LanvaNix.WebTemp.Model;
using NHibernate.Cfg;
using Spring.Data.NHibernate.Generic.Support;

var service = new UserServiceImpl { UserDao = new UserDaoHibernate { HibernateTemplate = new HibernateTemplate { SessionFactory = new Configuration().Configure().BuildSessionFactory() } } };
foreach (var name in args)
    service.AddUser(new User { Name = name });
foreach (var user in service.GetAllUsers())
    Console.WriteLine($"{user.Id} {user.Name}");
