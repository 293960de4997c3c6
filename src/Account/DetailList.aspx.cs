/*
 * Shows the signed-in user's project-back transactions in a grid, newest first. Visitors who are
 * not signed in are sent to the login page. Binding happens only on the first request, not on
 * postbacks. CurrentTab limits the "tab" query value to a fixed set of names.
 */
using System.Web;
using System.Web.SessionState;
using WACommon.Web;
using QuasaLia.WADAL.Projects;
using QuasaLia.WADAL.Users;
using QuasaLia.WAModel.Users;

public partial class Account_DetailList : BasePage, IRequiresSessionState
{
    UserTransaction dalUserTrans = new UserTransaction();
    public ProjectCreationCode pccDAL = new ProjectCreationCode();
    public Project projectDAL = new Project();
    #region 对外属性

    public string CurrentTab
    {
        get
        {
            string requestTab = QueryHelper.QueryString("tab");
            string[] tabNames = { "basic", "account", "notice", "projectlist", "backlist" };
            foreach (string tab in tabNames)
            {
                // The match is exact and case-sensitive, so "Basic", an unknown name or a missing
                // value all fall through to "basic".
                if (tab == requestTab) return requestTab;
            }
            return tabNames[0];
        }
    }


    #endregion
    #region 事件处理

    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (!IsPostBack)
        {
            if (!CurrentUser.IsAuthenticated)
                Response.Redirect("../Account/Login.aspx?MainTab=UserLogin"); //转到重新登录
            Title = "查看明细>>承诺管理 - 微天使";
            //绑定个人详情
            this.BindUserPersonalTransactionDetail();
        }

    }

    #endregion
    #region 自定义函数

    /// <summary>
    /// 绑定个人交易记录
    /// </summary>
    private void BindUserPersonalTransactionDetail()
    {
        // Filters to the current user's rows of the ProjectBack category, newest CreateTime first,
        // and binds the first table of the result.
        gvUserTransactionList.DataSource = dalUserTrans.GetList("UserID=" + CurrentUser.UserId
            + " AND TransactionCategory='" + UserTransactionCategory.ProjectBack + "'", "CreateTime DESC").Tables[0];
        gvUserTransactionList.DataBind();
    }
    #endregion
}
