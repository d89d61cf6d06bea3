using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

namespace Component.Tests
{
    /// <summary>Reads what the library bound into the site's controls or handed back.</summary>
    static class Lists
    {
        public static string Unique(string prefix)
        {
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>The text of a grid cell, found by the column's header.</summary>
        public static string Cell(GridView grid, int row, string column)
        {
            return Column(grid, column)[row];
        }

        public static List<string> Column(GridView grid, string column)
        {
            if (grid.Rows.Count == 0)
                return new List<string>();
            int index = Enumerable.Range(0, grid.HeaderRow.Cells.Count).First(i => grid.HeaderRow.Cells[i].Text == column);
            return grid.Rows.Cast<GridViewRow>().Select(r => HttpUtility.HtmlDecode(r.Cells[index].Text)).ToList();
        }

        /// <summary>One column of the first table, as text.</summary>
        public static List<string> Column(DataSet data, string column)
        {
            return data.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToList();
        }

        /// <summary>Saves an active user type and gives back its ID.</summary>
        public static int SaveUserType(string name)
        {
            new UserType { UserTypeName = name, ActiveStatus = 1 }.SaveNewUserType();
            var list = new DropDownList();
            new UserType().SelectAllUserTypeForDD(list, "UserTypeName", "UserTypeID");
            return ValueOf(list, name);
        }

        public static List<string> Texts(ListControl list)
        {
            return list.Items.Cast<ListItem>().Select(i => i.Text).ToList();
        }

        public static int ValueOf(ListControl list, string text)
        {
            return int.Parse(list.Items.FindByText(text).Value);
        }
    }
}
