<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<script runat="server">
    // Text, numbers, money and dates are entered as text and converted to the column's type.
    protected override void ExtractValues(System.Collections.Specialized.IOrderedDictionary dictionary)
    {
        Type type = Scaffolding.Type(Column);
        dictionary[Column.Name] = TextBox1.Text.Length == 0 ? null : Convert.ChangeType(TextBox1.Text, type);
    }
</script>
<asp:TextBox ID="TextBox1" runat="server" Text='<%# Mode == DataBoundControlMode.Insert ? Column.DefaultValue : string.Format(Column.ApplyFormatInEditMode ? Column.DataFormatString : "{0}", DataBinder.Eval(Row, Column.Name)) %>' />
