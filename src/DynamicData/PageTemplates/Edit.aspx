<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Specialized" %>
<script runat="server">
    protected MetaTable table;

    List<Control> fields;

    // As on the Details page, the row is the table's first; the update goes to the LinqDataSource,
    // whose Update Mono does not implement.
    void Page_Init(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
        EditDataSource.ContextTypeName = table.DataContextType.FullName;
        EditDataSource.TableName = Scaffolding.ContextProperty(table);
    }

    void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Row.DataSource = table.GetQuery().Cast<object>().Take(1);
            Row.DataBind();
        }
    }

    void AddFields(object sender, RepeaterItemEventArgs e)
    {
        fields = Scaffolding.AddFieldRows(e.Item, table, DataBoundControlMode.Edit);
    }

    void Update(object sender, EventArgs e)
    {
        EditDataSource.Update(new OrderedDictionary(), Scaffolding.Values(fields), null);
        Response.Redirect(table.ListActionPath);
    }
</script>
<html>
<head runat="server"><title></title></head>
<body>
    <form runat="server">
        <h2>Edit entry from <%= HttpUtility.HtmlEncode(Title) %></h2>
        <table><asp:Repeater ID="Row" runat="server" OnItemCreated="AddFields" /></table>
        <asp:Button ID="UpdateButton" runat="server" Text="Update" OnClick="Update" />
        <asp:LinqDataSource ID="EditDataSource" runat="server" EnableUpdate="true" />
        <p><a href="<%= table.ListActionPath %>">Show all items</a></p>
    </form>
</body>
</html>
