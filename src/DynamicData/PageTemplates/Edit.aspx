<%@ Page Language="C#" %>
<%@ Import Namespace="System.ComponentModel.DataAnnotations" %>
<%@ Import Namespace="System.Data.Linq" %>
<script runat="server">
    protected MetaTable table;

    List<Control> fields;

    // The row is the one whose keys the query string names; Mono's LinqDataSource has no Update, so,
    // as on the Insert page, the table's data context saves the fields' values.
    void Page_Init(object sender, EventArgs e)
    {
        table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
        Title = Scaffolding.DisplayName(table);
    }

    void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Row.DataSource = Scaffolding.Where(table.GetQuery(), Request.QueryString).Cast<object>().Take(1);
            Row.DataBind();
        }
    }

    void AddFields(object sender, RepeaterItemEventArgs e)
    {
        fields = Scaffolding.AddFieldRows(e.Item, table, DataBoundControlMode.Edit);
    }

    void Update(object sender, EventArgs e)
    {
        try
        {
            using (var context = (DataContext)table.CreateContext())
            {
                object row = Scaffolding.Where(context.GetTable(table.EntityType), Request.QueryString).Cast<object>().Single();
                Scaffolding.SetValues(row, fields);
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
        <h2>Edit entry from <%= HttpUtility.HtmlEncode(Title) %></h2>
        <table><asp:Repeater ID="Row" runat="server" OnItemCreated="AddFields" /></table>
        <asp:Button ID="UpdateButton" runat="server" Text="Update" OnClick="Update" />
        <p><asp:Label ID="Message" runat="server" ForeColor="Red" /></p>
        <p><a href="<%= table.ListActionPath %>">Show all items</a></p>
    </form>
</body>
</html>
