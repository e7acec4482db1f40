<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<asp:CheckBox ID="CheckBox1" runat="server" Enabled="false" Checked='<%# Equals(DataBinder.Eval(Row, Column.Name), true) %>' />
