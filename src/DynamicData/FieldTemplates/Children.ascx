<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%@ Import Namespace="System.Web.Routing" %>
<a href="<%# Column.Model.GetTable(Scaffolding.Type(Column).GetGenericArguments()[0]).GetActionPath(PageAction.List, new RouteValueDictionary { { Scaffolding.Association(Column).OtherKey, DataBinder.Eval(Row, Scaffolding.Association(Column).ThisKey) } }) %>">View <%# HttpUtility.HtmlEncode(Column.DisplayName) %></a>
