/*
 * Integration tests that run UserServiceImpl against a session factory built from the default
 * NHibernate configuration, so they need a reachable database; both tests share one static service
 * and check changes by reloading users.
 */
using LanvaNix.WebTemp.BLL;
using LanvaNix.WebTemp.HibernateDao;
using LanvaNix.WebTemp.Model;
using NHibernate;
using NHibernate.Cfg;
using Spring.Data.NHibernate.Generic.Support;
using Xunit;

public class UserServiceTests
{
    static readonly UserServiceImpl service = new() { UserDao = new UserDaoHibernate { HibernateTemplate = new HibernateTemplate { SessionFactory = new Configuration().Configure().BuildSessionFactory() } } };

    [Fact]
    public void AddFindListAndDelete()
    {
        var user = new User { Name = "ann" };
        Assert.True(service.AddUser(user));
        // The lookup works only because AddUser wrote the generated key back into user.Id.
        Assert.Equal("ann", service.GetUserById(user.Id).Name);
        Assert.Contains(service.GetAllUsers(), u => u.Id == user.Id);
        service.DeleteUser(user);
        Assert.Null(service.GetUserById(user.Id));
    }

    [Fact]
    public void UpdatesChangeSavedUsers()
    {
        var user = new User { Name = "bob" };
        service.UpdateOrAddUser(user);
        Assert.NotEqual(0, user.Id);
        user.Name = "bea";
        service.UpdateOrAddUser(user);
        Assert.Equal("bea", service.GetUserById(user.Id).Name);
        user.Name = "ben";
        service.UpdateUser(user);
        Assert.Equal("ben", service.GetUserById(user.Id).Name);
        // A never-saved User keeps Id 0, so the update matches no stored row and is expected to
        // throw.
        Assert.Throws<StaleObjectStateException>(() => service.UpdateUser(new User()));
    }
}
