<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<script runat="server">
    protected override void ExtractValues(System.Collections.Specialized.IOrderedDictionary dictionary)
    {
        dictionary[Column.Name] = CheckBox1.Checked;
    }
</script>
<asp:CheckBox ID="CheckBox1" runat="server" Checked='<%# Mode != DataBoundControlMode.Insert && Equals(DataBinder.Eval(Row, Column.Name), true) %>' />
