using System.Linq;
using System.Windows.Forms;
using Gugulecus;
using Gugulecus.Properties;
using Xunit;

public class FormOptionTests
{
    [Fact]
    public void WindowShowsTheStoredSettingsAndPutsItsEditsBack()
    {
        SerializableStringDictionary storedMap = Settings.Default.WebSiteURLMap;
        SerializableStringDictionary shownMap = null;
        Keys storedClipboard = Settings.Default.HotKeySearchClipboard;
        Keys storedInput = Settings.Default.HotKeySearchInput;
        using (FormOption form = new FormOption())
        {
            form.Show();
            HotKeyControl[] hotKeys = form.Controls.OfType<HotKeyControl>().ToArray();
            Assert.Equal(storedClipboard, hotKeys[0].HotKey);
            Assert.Equal(storedInput, hotKeys[1].HotKey);

            // The URL map dialog is modal: a timer adds a row to its grid and closes it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                FormWebSiteURLMap dialog = Application.OpenForms.OfType<FormWebSiteURLMap>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                shownMap = dialog.WebSiteURLMap;
                dialog.Controls.OfType<DataGridView>().Single().Rows.Add("Local", "http://localhost/$(Clipboard)");
                dialog.Close();
            };
            timer.Start();
            form.Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(storedMap.ToList(), shownMap.ToList());
            Assert.Equal("http://localhost/$(Clipboard)", Settings.Default.WebSiteURLMap["Local"]);
            Settings.Default.WebSiteURLMap = storedMap;

            // Swapped, so that they differ from what the settings file held before.
            hotKeys[0].HotKey = storedInput;
            hotKeys[1].HotKey = storedClipboard;
            form.Close();
        }
        // Closing saved them to the user's settings file, so they outlive a reload from it.
        Settings.Default.Reload();
        Assert.Equal(storedInput, Settings.Default.HotKeySearchClipboard);
        Assert.Equal(storedClipboard, Settings.Default.HotKeySearchInput);
    }
}
