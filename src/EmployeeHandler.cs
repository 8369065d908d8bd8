/*
 * Saves an employee built from the posted form fields when the request is a POST, then writes each
 * stored employee as one space-separated text line to the response.
 */
using System.Web;
using NHibernateTest.Models;

namespace NHibernateTest
{
    public class EmployeeHandler : IHttpHandler
    {
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            using (var session = NHibertnateSession.OpenSession())
            {
                var form = context.Request.Form;
                if (context.Request.HttpMethod == "POST")
                {
                    session.Save(new Employee { FirstName = form["FirstName"], LastName = form["LastName"], Designation = form["Designation"] });
                    // Flushing pushes the pending insert to the database before the listing query
                    // below runs.
                    session.Flush();
                }
                foreach (var e in session.Query<Employee>())
                    context.Response.Write($"{e.Id} {e.FirstName} {e.LastName} {e.Designation}\n");
            }
        }
    }
}
