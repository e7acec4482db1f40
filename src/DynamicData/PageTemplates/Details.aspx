<%@ Page Language="C#" %>
<script runat="server">
    protected MetaTable table;

    // The row is the one whose keys the query string names.
    void Page_Load(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
        Row.DataSource = Scaffolding.Where(table.GetQuery(), Request.QueryString).Cast<object>().Take(1);
        Row.DataBind();
    }

    void AddFields(object sender, RepeaterItemEventArgs e)
    {
        Scaffolding.AddFieldRows(e.Item, table, DataBoundControlMode.ReadOnly);
    }
</script>
<html>
<head runat="server"><title></title></head>
<body>
    <form runat="server">
        <h2><%= HttpUtility.HtmlEncode(Title) %></h2>
        <table><asp:Repeater ID="Row" runat="server" OnItemCreated="AddFields" /></table>
        <p><a href="<%= table.ListActionPath %>">Show all items</a></p>
    </form>
</body>
</html>
