<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<script runat="server">
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        MetaTable parentTable = Column.Model.GetTable(Scaffolding.Type(Column));
        string otherKey = Scaffolding.Association(Column).OtherKey;
        foreach (object parent in parentTable.GetQuery())
        {
            DropDownList1.Items.Add(new ListItem(parentTable.GetDisplayString(parent), DataBinder.Eval(parent, otherKey).ToString()));
        }
    }

    protected override void OnDataBinding(EventArgs e)
    {
        base.OnDataBinding(e);
        if (Mode == DataBoundControlMode.Edit)
        {
            DropDownList1.SelectedValue = DataBinder.Eval(Row, Scaffolding.Association(Column).ThisKey).ToString();
        }
    }

    protected override void ExtractValues(System.Collections.Specialized.IOrderedDictionary dictionary)
    {
        string foreignKey = Scaffolding.Association(Column).ThisKey;
        dictionary[foreignKey] = Convert.ChangeType(DropDownList1.SelectedValue, Scaffolding.Type(Table.GetColumn(foreignKey)));
    }
</script>
<asp:DropDownList ID="DropDownList1" runat="server" />
