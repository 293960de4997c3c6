<%@ Page Language="C#" CodeFile="Login.aspx.cs" Inherits="Account_Login" %>
<html>
<body>
<form method="post"><input name="UserName" /><input name="Password" type="password" /><input type="submit" value="登录" /></form>
</body>
</html>
