<%@ Application Language="C#" %>
<%@ Import Namespace="System.Web.Routing" %>
<%@ Import Namespace="System.Web.DynamicData" %>
<script runat="server">
    public static readonly MetaModel Model = new MetaModel();

    void Application_Start(object sender, EventArgs e)
    {
        Model.FieldTemplateFactory = new MappingFieldTemplateFactory();
        Model.FieldTemplateFactory.Initialize(Model);
        Model.RegisterContext(typeof(TicketCenter_Data.ITCDataContext), new ContextConfiguration { ScaffoldAllTables = true });
        RouteTable.Routes.Add(new DynamicDataRoute("{table}/{action}.aspx")
        {
            Constraints = new RouteValueDictionary(new { action = "List|Details|Edit|Insert" }),
            Model = Model,
            RouteHandler = new CustomDynamicDataRouteHandler()
        });
    }
</script>
