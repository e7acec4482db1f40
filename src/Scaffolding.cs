using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;
using AssociationAttribute = System.Data.Linq.Mapping.AssociationAttribute;
using ColumnAttribute = System.Data.Linq.Mapping.ColumnAttribute;

/// <summary>
/// What the page and field templates need to know of a table that Mono's Dynamic Data does not read
/// from the metadata and the LINQ to SQL mapping: the table's display name, its data context property,
/// its columns' types, its associations and its database-generated columns.
/// </summary>
public static class Scaffolding
{
    /// <summary>
    /// The tables name themselves with TableNameAttribute; Mono's MetaTable.DisplayName reads only
    /// DisplayNameAttribute.
    /// </summary>
    public static string DisplayName(MetaTable table)
    {
        TableNameAttribute name = table.Attributes.OfType<TableNameAttribute>().FirstOrDefault();
        return name != null ? name.Name : table.DisplayName;
    }

    /// <summary>
    /// The data context's property that holds the table; Mono's MetaTable.DataContextPropertyName gives
    /// the database table's name instead.
    /// </summary>
    public static string ContextProperty(MetaTable table)
    {
        return table.DataContextType.GetProperties().First(property => property.PropertyType.IsGenericType && property.PropertyType.GetGenericArguments()[0] == table.EntityType).Name;
    }

    /// <summary>
    /// The column's type; Mono's MetaColumn.ColumnType is null.
    /// </summary>
    public static Type Type(MetaColumn column)
    {
        Type type = column.Table.EntityType.GetProperty(column.Name).PropertyType;
        return Nullable.GetUnderlyingType(type) ?? type;
    }

    /// <summary>
    /// The association that the column stands for, or null for a plain column.
    /// </summary>
    public static AssociationAttribute Association(MetaColumn column)
    {
        return Mapping<AssociationAttribute>(column);
    }

    /// <summary>
    /// The columns a page shows in the given mode: scaffolded ones, with the keys of foreign key
    /// associations left to the association columns, and, to insert or edit, no child collection and
    /// no database-generated column.
    /// </summary>
    public static IEnumerable<MetaColumn> Columns(MetaTable table, DataBoundControlMode mode)
    {
        string[] foreignKeys = table.Columns.Select(Association).Where(association => association != null && association.IsForeignKey).Select(association => association.ThisKey).ToArray();
        return table.Columns.Where(column => column.Scaffold && !foreignKeys.Contains(column.Name)
            && (mode == DataBoundControlMode.ReadOnly || Editable(column)));
    }

    private static bool Editable(MetaColumn column)
    {
        AssociationAttribute association = Association(column);
        ColumnAttribute mapping = Mapping<ColumnAttribute>(column);
        return association != null ? association.IsForeignKey : !mapping.IsDbGenerated;
    }

    /// <summary>
    /// The column's field template for the mode; Mono's DynamicControl makes none for a column given to it.
    /// </summary>
    public static Control Field(MetaColumn column, DataBoundControlMode mode)
    {
        var template = (Control)column.Model.FieldTemplateFactory.CreateFieldTemplate(column, mode, null);
        ((IFieldTemplate)template).SetHost(new DynamicControl(mode) { Column = column });
        return template;
    }

    /// <summary>
    /// Adds a row with each shown column's display name and field template to the container, and
    /// returns the field templates.
    /// </summary>
    public static List<Control> AddFieldRows(Control container, MetaTable table, DataBoundControlMode mode)
    {
        var fields = new List<Control>();
        foreach (MetaColumn column in Columns(table, mode))
        {
            Control field = Field(column, mode);
            container.Controls.Add(new LiteralControl("<tr><td>" + HttpUtility.HtmlEncode(column.DisplayName) + "</td><td>"));
            container.Controls.Add(field);
            container.Controls.Add(new LiteralControl("</td></tr>"));
            fields.Add(field);
        }
        return fields;
    }

    /// <summary>
    /// The values that the field templates hold, by column or foreign key name.
    /// </summary>
    public static OrderedDictionary Values(IEnumerable<Control> fields)
    {
        var values = new OrderedDictionary();
        foreach (Control field in fields)
        {
            ((IBindableControl)field).ExtractValues(values);
        }
        return values;
    }

    private static T Mapping<T>(MetaColumn column) where T : Attribute
    {
        return (T)Attribute.GetCustomAttribute(column.Table.EntityType.GetProperty(column.Name), typeof(T));
    }
}

/// <summary>
/// Mono's Dynamic Data knows neither the columns' types nor their associations, and to insert it looks
/// only for _Insert templates: the template is chosen here from the mapping, and inserts use the _Edit
/// templates.
/// </summary>
public class MappingFieldTemplateFactory : FieldTemplateFactory
{
    public override string GetFieldTemplateVirtualPath(MetaColumn column, DataBoundControlMode mode, string uiHint)
    {
        AssociationAttribute association = Scaffolding.Association(column);
        if (association != null)
        {
            uiHint = association.IsForeignKey ? "ForeignKey" : "Children";
        }
        else
        {
            uiHint = Scaffolding.Type(column) == typeof(bool) ? "Boolean" : "Text";
        }
        return base.GetFieldTemplateVirtualPath(column, mode, uiHint);
    }

    public override string BuildVirtualPath(string templateName, MetaColumn column, DataBoundControlMode mode)
    {
        return base.BuildVirtualPath(templateName, column, mode == DataBoundControlMode.Insert ? DataBoundControlMode.Edit : mode);
    }
}
