<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%# HttpUtility.HtmlEncode(string.Format(string.IsNullOrEmpty(Column.DataFormatString) ? "{0}" : Column.DataFormatString, DataBinder.Eval(Row, Column.Name))) %>
