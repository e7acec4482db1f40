<%@ Page Language="C#" %>
<script runat="server">
    protected MetaTable table;

    protected MetaColumn[] columns;

    // Mono's LinqDataSource and DynamicDataManager disagree on the table's name, so the rows come
    // from the table's own query, as far as the query string names them, and each field from its template.
    void Page_Load(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
        columns = Scaffolding.Columns(table, DataBoundControlMode.ReadOnly).ToArray();
        Rows.DataSource = Scaffolding.Where(table.GetQuery(), Request.QueryString);
        Rows.DataBind();
    }

    void AddFields(object sender, RepeaterItemEventArgs e)
    {
        Control fields = e.Item.FindControl("Fields");
        if (fields == null)
        {
            return;
        }
        foreach (MetaColumn column in columns)
        {
            fields.Controls.Add(new LiteralControl("<td>"));
            fields.Controls.Add(Scaffolding.Field(column, DataBoundControlMode.ReadOnly));
            fields.Controls.Add(new LiteralControl("</td>"));
        }
    }
</script>
<html>
<head runat="server"><title></title></head>
<body>
    <form runat="server">
        <p><a href="<%= ResolveUrl("~/Default.aspx") %>">Tables</a></p>
        <h2><%= HttpUtility.HtmlEncode(Title) %></h2>
        <asp:Repeater ID="Rows" runat="server" OnItemCreated="AddFields">
            <HeaderTemplate>
                <table border="1">
                    <tr><th></th><%# string.Concat(columns.Select(column => "<th>" + HttpUtility.HtmlEncode(column.DisplayName) + "</th>")) %></tr>
            </HeaderTemplate>
            <ItemTemplate>
                    <tr>
                        <td>
                            <a href="<%# Scaffolding.ActionPath(table, PageAction.Details, Container.DataItem) %>">Details</a>
                            <a href="<%# Scaffolding.ActionPath(table, PageAction.Edit, Container.DataItem) %>">Edit</a>
                        </td>
                        <asp:PlaceHolder ID="Fields" runat="server" />
                    </tr>
            </ItemTemplate>
            <FooterTemplate>
                </table>
            </FooterTemplate>
        </asp:Repeater>
        <p><a href="<%= table.GetActionPath(PageAction.Insert) %>">Insert new item</a></p>
    </form>
</body>
</html>
