<%@ Page Language="C#" %>
<script runat="server">
    protected MetaTable table;

    // Mono's Dynamic Data knows no primary keys, so the links carry none and the page shows the
    // table's first row, as Mono's LinqDataSource would.
    void Page_Load(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
        Row.DataSource = table.GetQuery().Cast<object>().Take(1);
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
