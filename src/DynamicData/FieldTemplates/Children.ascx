<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<a href="<%# Column.Model.GetTable(Scaffolding.Type(Column).GetGenericArguments()[0]).ListActionPath %>">View <%# HttpUtility.HtmlEncode(Column.DisplayName) %></a>
