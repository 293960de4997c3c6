/*
 * On a POST, checks the form's user name and password against Users and redirects to
 * DetailList.aspx when they match.
 */
using WACommon.Web;

public partial class Account_Login : BasePage
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        if (Request.HttpMethod == "POST")
        {
            // ifnull(max(...),0) always yields one row, giving 0 when nothing matches, so the user
            // stays unauthenticated.
            CurrentUser.UserId = System.Convert.ToInt32(DbHelper.Query("select ifnull(max(UserID),0) from Users where UserName=? and Password=?",
                Request.Form["UserName"], Request.Form["Password"]).Tables[0].Rows[0][0]);
            if (CurrentUser.IsAuthenticated)
                Response.Redirect("DetailList.aspx");
        }
    }
}
