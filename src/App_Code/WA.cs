/*
 * Keeps a per-session user object that pages reach through BasePage, and offers helpers to read
 * the query string and run queries against the SQLite database in App_Data through ODBC.
 * DbHelper.Query builds a new adapter on each call and returns the filled DataSet. UserTransaction
 * builds its SQL text from its arguments and passes it to Query.
 */
using System.Data;
using System.Data.Odbc;
using System.Web;

namespace WACommon.Web
{
    public class WebUser
    {
        public int UserId;

        public bool IsAuthenticated { get { return UserId > 0; } }
    }

    public class BasePage : System.Web.UI.Page
    {
        public WebUser CurrentUser
        {
            get
            {
                // Creates the session's user on first access, so a new session starts with UserId
                // 0.
                if (Session["User"] == null) Session["User"] = new WebUser();
                return (WebUser)Session["User"];
            }
        }
    }

    public static class QueryHelper
    {
        public static string QueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name];
        }
    }

    public static class DbHelper
    {
        public static DataSet Query(string sql, params string[] values)
        {
            OdbcDataAdapter adapter = new OdbcDataAdapter(sql, "Driver=SQLite3;Database=" + HttpRuntime.AppDomainAppPath + "App_Data/WA.db");
            // Values bind to ? placeholders by position, so their order must match the
            // placeholders in sql.
            foreach (string value in values) adapter.SelectCommand.Parameters.AddWithValue("", value);
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            return ds;
        }
    }
}

namespace QuasaLia.WADAL.Users
{
    public class UserTransaction
    {
        public DataSet GetList(string strWhere, string fieldOrder)
        {
            return WACommon.Web.DbHelper.Query("select * from UserTransaction where " + strWhere + " order by " + fieldOrder);
        }
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class Project { }

    public class ProjectCreationCode { }
}

namespace QuasaLia.WAModel.Users
{
    public enum UserTransactionCategory { ProjectBack }
}
