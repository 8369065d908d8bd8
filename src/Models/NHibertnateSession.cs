/*
 * Opens NHibernate sessions from one static factory, built lazily on first use from a config file
 * and an Employee mapping file under the site's Models folder.
 */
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
 
            if (factory != null) return factory.OpenSession();
            Configuration cfg = new Configuration();
            // Needs an active HTTP request, since HttpContext.Current supplies the path mapping.
            var path = HttpContext.Current.Server.MapPath("~\\Models\\hibernate.cfg.xml");
            cfg.Configure(path);
            var mapFilesPath = HttpContext.Current.Server.MapPath("~\\Models\\Employee.hbm.xml");
            cfg.AddFile(mapFilesPath);
            // The first call reads both files and builds the factory; later calls reuse it.
            factory = cfg.BuildSessionFactory();
            return factory.OpenSession();
        }
    }
}
