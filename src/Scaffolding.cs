using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.DynamicData;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using AssociationAttribute = System.Data.Linq.Mapping.AssociationAttribute;
using ColumnAttribute = System.Data.Linq.Mapping.ColumnAttribute;

/// <summary>
/// What the page and field templates need to know of a table that Mono's Dynamic Data does not read
/// from the metadata and the LINQ to SQL mapping: the table's display name, its columns' types, its
/// associations, its keys and its database-generated columns.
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
    /// The names of the table's primary key columns; Mono's MetaTable knows no keys.
    /// </summary>
    public static IEnumerable<string> Keys(MetaTable table)
    {
        return table.Columns.Where(column => Association(column) == null && Mapping<ColumnAttribute>(column).IsPrimaryKey).Select(column => column.Name);
    }

    /// <summary>
    /// Whether the column is a primary key column or a foreign key association whose key is one.
    /// </summary>
    public static bool IsKey(MetaColumn column)
    {
        AssociationAttribute association = Association(column);
        return Keys(column.Table).Contains(association == null ? column.Name : association.IsForeignKey ? association.ThisKey : null);
    }

    /// <summary>
    /// The path of the table's action for the row, with the row's key values in the query string.
    /// </summary>
    public static string ActionPath(MetaTable table, string action, object row)
    {
        var keys = new RouteValueDictionary();
        foreach (string key in Keys(table))
        {
            keys[key] = DataBinder.Eval(row, key);
        }
        return table.GetActionPath(action, keys);
    }

    /// <summary>
    /// The rows whose columns equal the values that the query string gives for them; Mono's
    /// LinqDataSource takes no key and no filter.
    /// </summary>
    public static IQueryable Where(IQueryable rows, NameValueCollection query)
    {
        ParameterExpression row = Expression.Parameter(rows.ElementType, "row");
        Expression condition = null;
        foreach (string name in query.AllKeys)
        {
            PropertyInfo column = rows.ElementType.GetProperty(name);
            if (column != null && Attribute.IsDefined(column, typeof(ColumnAttribute)))
            {
                object value = Convert.ChangeType(query[name], Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType, CultureInfo.InvariantCulture);
                Expression equal = Expression.Equal(Expression.Property(row, column), Expression.Constant(value, column.PropertyType));
                condition = condition == null ? equal : Expression.AndAlso(condition, equal);
            }
        }
        return condition == null ? rows : rows.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { rows.ElementType }, rows.Expression, Expression.Quote(Expression.Lambda(condition, row))));
    }

    /// <summary>
    /// The columns a page shows in the given mode: scaffolded ones, with the keys of foreign key
    /// associations left to the association columns, and, to insert or edit, no child collection and
    /// no database-generated column but the keys, which Edit shows.
    /// </summary>
    public static IEnumerable<MetaColumn> Columns(MetaTable table, DataBoundControlMode mode)
    {
        string[] foreignKeys = table.Columns.Select(Association).Where(association => association != null && association.IsForeignKey).Select(association => association.ThisKey).ToArray();
        return table.Columns.Where(column => column.Scaffold && !foreignKeys.Contains(column.Name)
            && (mode == DataBoundControlMode.ReadOnly || Editable(column) || mode == DataBoundControlMode.Edit && IsKey(column)));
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
    /// returns the field templates that take values; Edit shows the keys read-only.
    /// </summary>
    public static List<Control> AddFieldRows(Control container, MetaTable table, DataBoundControlMode mode)
    {
        var fields = new List<Control>();
        foreach (MetaColumn column in Columns(table, mode))
        {
            bool shown = mode == DataBoundControlMode.Edit && IsKey(column);
            Control field = Field(column, shown ? DataBoundControlMode.ReadOnly : mode);
            container.Controls.Add(new LiteralControl("<tr><td>" + HttpUtility.HtmlEncode(column.DisplayName) + "</td><td>"));
            container.Controls.Add(field);
            container.Controls.Add(new LiteralControl("</td></tr>"));
            if (!shown)
            {
                fields.Add(field);
            }
        }
        return fields;
    }

    /// <summary>
    /// Sets the row's columns and foreign keys to the values that the field templates hold.
    /// </summary>
    public static void SetValues(object row, IEnumerable<Control> fields)
    {
        var values = new OrderedDictionary();
        foreach (Control field in fields)
        {
            ((IBindableControl)field).ExtractValues(values);
        }
        foreach (DictionaryEntry value in values)
        {
            row.GetType().GetProperty((string)value.Key).SetValue(row, value.Value, null);
        }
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
