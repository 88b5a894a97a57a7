/*
 * Checks how FormWebSiteURLMap's WebSiteURLMap property turns a dictionary into grid rows and grid
 * rows back into a dictionary. Each test builds its own form and reaches its grid through Grid.
 * One test sets a map and reads it back unchanged. The other adds rows directly, checks the map
 * built from them, then clears it with null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gugulecus;
using Xunit;

// The forms share one Settings.Default and one Mono message loop: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormWebSiteURLMapTests
{
    /// <summary>
    /// Single throws unless the form holds exactly one grid.
    /// </summary>
    static DataGridView Grid(FormWebSiteURLMap form)
    {
        return form.Controls.OfType<DataGridView>().Single();
    }

    [Fact]
    public void MapSetOnTheDialogComesBackEntryForEntry()
    {
        SerializableStringDictionary map = new SerializableStringDictionary();
        map["Google"] = "http://www.google.co.jp/search?q=$(Clipboard)";
        map["Wikipedia"] = "http://ja.wikipedia.org/wiki/$(Clipboard)";
        using (FormWebSiteURLMap form = new FormWebSiteURLMap())
        {
            form.WebSiteURLMap = map;
            // The grid's blank new row is shown under the entries but is not one of them.
            Assert.True(Grid(form).Rows[2].IsNewRow);
            // Comparing lists checks the order of entries as well as their contents.
            Assert.Equal(map.ToList(), form.WebSiteURLMap.ToList());
        }
    }

    [Fact]
    public void GridRowsBecomeEntriesByTheDialogsRules()
    {
        using (FormWebSiteURLMap form = new FormWebSiteURLMap())
        {
            DataGridView grid = Grid(form);
            // Expected from these three rows: Wiki keeps its first place but takes the later URL,
            // and the row with no name becomes an empty-string key.
            grid.Rows.Add("Wiki", "http://first/$(Clipboard)");
            grid.Rows.Add(null, "http://blank/$(Clipboard)");
            grid.Rows.Add("Wiki", "http://second/$(Clipboard)");
            Assert.Equal(new[] {
                new KeyValuePair<string, string>("Wiki", "http://second/$(Clipboard)"),
                new KeyValuePair<string, string>("", "http://blank/$(Clipboard)") },
                form.WebSiteURLMap.ToList());

            // Null leaves only the grid's blank new row, so the row count is 1.
            form.WebSiteURLMap = null;
            Assert.Empty(form.WebSiteURLMap);
            Assert.Equal(1, grid.Rows.Count);
        }
    }
}
