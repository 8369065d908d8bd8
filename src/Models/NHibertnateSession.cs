using System.Web;
using NHibernate;
using NHibernate.Cfg;

namespace NHibernateTest.Models
{
    public class NHibertnateSession
    {
        private static ISessionFactory factory;

        public static ISession OpenSession()
        {               
 
            Configuration cfg = new Configuration();
            // Needs a live HTTP request. Outside one, HttpContext.Current is null and this throws.
            var path = HttpContext.Current.Server.MapPath("~\\Models\\hibernate.cfg.xml");
            cfg.Configure(path);
            var mapFilesPath = HttpContext.Current.Server.MapPath("~\\Models\\Employee.hbm.xml");
            cfg.AddFile(mapFilesPath);
            // Every call rereads both files; the factory is built once and kept.
            factory = factory ?? cfg.BuildSessionFactory();
            return factory.OpenSession();
        }
    }
}
