<%@ Page Language="C#" CodeFile="DetailList.aspx.cs" Inherits="Account_DetailList" %>
<html>
<head runat="server"></head>
<body class="<%= CurrentTab %>">
<form runat="server"><asp:GridView ID="gvUserTransactionList" runat="server" /></form>
</body>
</html>
