/*
 * Marks whether a help sample shows a request or a response.
 */
using System.Web;

namespace NHibernateTest.Areas.HelpPage
{
    public enum SampleDirection
    {
        Request,
        Response
    }
}
