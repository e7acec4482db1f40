<%@ Page Language="C#" %>
<%@ Import Namespace="System.ComponentModel.DataAnnotations" %>
<%@ Import Namespace="System.Data.Linq" %>
<script runat="server">
    protected MetaTable table;

    List<Control> fields;

    // Mono's DynamicField cannot extract values and its LinqDataSource does not submit an insert, so the
    // fields' own templates give the values and the table's data context inserts the row.
    void Page_Init(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
        fields = Scaffolding.AddFieldRows(Fields, table, DataBoundControlMode.Insert);
    }

    void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Fields.DataBind();
        }
    }

    void Insert(object sender, EventArgs e)
    {
        object row = Activator.CreateInstance(table.EntityType);
        Scaffolding.SetValues(row, fields);
        try
        {
            using (var context = (DataContext)table.CreateContext())
            {
                context.GetTable(table.EntityType).InsertOnSubmit(row);
                context.SubmitChanges();
            }
        }
        catch (ValidationException error)
        {
            Message.Text = HttpUtility.HtmlEncode(error.Message);
            return;
        }
        Response.Redirect(table.ListActionPath);
    }
</script>
<html>
<head runat="server"><title></title></head>
<body>
    <form runat="server">
        <h2>Add new entry to <%= HttpUtility.HtmlEncode(Title) %></h2>
        <table><asp:PlaceHolder ID="Fields" runat="server" /></table>
        <asp:Button ID="InsertButton" runat="server" Text="Insert" OnClick="Insert" />
        <p><asp:Label ID="Message" runat="server" ForeColor="Red" /></p>
        <p><a href="<%= table.ListActionPath %>">Show all items</a></p>
    </form>
</body>
</html>
