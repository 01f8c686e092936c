// Stand-in for TableLibrary, outside code that no package registry serves. It holds the one
// member the program calls: HtmlTable.GetHtml, which turns a DataGridView into an HTML table
// under a title (the statistics window writes the result to .html files).
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace TableLibrary
{
    public class HtmlTable
    {
        public string GetHtml(DataGridView grid, string title)
        {
            StringBuilder html = new StringBuilder(title);
            html.Append("<table border=\"1\"><tr>");
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    html.Append("<th>").Append(WebUtility.HtmlEncode(column.HeaderText)).Append("</th>");
                }
            }
            html.Append("</tr>");
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                html.Append("<tr>");
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.OwningColumn.Visible)
                    {
                        html.Append("<td>").Append(WebUtility.HtmlEncode(cell.FormattedValue?.ToString() ?? "")).Append("</td>");
                    }
                }
                html.Append("</tr>");
            }
            return html.Append("</table>").ToString();
        }
    }
}
