<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%# HttpUtility.HtmlEncode(Column.Model.GetTable(Scaffolding.Type(Column)).GetDisplayString(DataBinder.Eval(Row, Column.Name))) %>
