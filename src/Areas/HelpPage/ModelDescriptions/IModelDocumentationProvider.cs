/*
 * Declares how documentation text is looked up for a member or a type.
 */
using System;
using System.Reflection;
using System.Web;

namespace NHibernateTest.Areas.HelpPage.ModelDescriptions
{
    public interface IModelDocumentationProvider
    {
        string GetDocumentation(MemberInfo member);
        string GetDocumentation(Type type);
    }
}
