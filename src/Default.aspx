<%@ Page Language="C#" %>
<html>
<head runat="server"><title>Ticket Center</title></head>
<body>
    <h2>Tables</h2>
    <ul>
    <% foreach (MetaTable table in ASP.global_asax.Model.Tables.Where(table => table.Scaffold)) { %>
        <li><a href="<%= table.ListActionPath %>"><%= Scaffolding.DisplayName(table) %></a></li>
    <% } %>
    </ul>
    <p><a href="Login.aspx">Sign in</a></p>
</body>
</html>
