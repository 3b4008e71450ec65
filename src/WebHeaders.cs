/*
 * Holds one name and value pair, and rebuilds the list of pairs from a DataGridView bound to
 * WebHeaders items.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public class WebHeaders
{
    string Name;
    string value;
    public WebHeaders(string name, string value)
    {
        this.Name = name;
        this.value = value;
    }

    public WebHeaders()
    {
    }

    public string Name1 { get => Name; set => Name = value; }
    public string Value { get => value; set => this.value = value; }

    public static List<WebHeaders> getHeaders(DataGridView dg)
    {
        List<WebHeaders> headers = new List<WebHeaders>();

        foreach (DataGridViewRow dr in dg.Rows)
        {
            // The cast throws if a row is bound to another type, and a row with no bound item adds
            // null.
            headers.Add((WebHeaders)dr.DataBoundItem);
        }

        return headers;
    }



}
