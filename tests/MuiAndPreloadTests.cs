/*
 * Checks that SmartBrowserMui falls back to the given default, or to an empty string, where no
 * text is held under a code, and leaves control texts as they were in that case. Also checks that
 * Preloader.Load brings the styles library and the stub library into the app domain.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TordaTra.SmartBrowser.Mui;
using TordaTra.Wpf.Preload;
using Xunit;

public class MuiAndPreloadTests
{
    [Fact]
    public void SmartBrowserMuiKeepsDefaultsWhereNoStringIsHeld()
    {
        Assert.Equal("Default", SmartBrowserMui.GetString("labelMissing", "Default"));
        Assert.Equal("", SmartBrowserMui.GetString("labelMissing"));

        using var form = new Form();
        var panel = new Panel { Name = "panelMain" };
        var label = new Label { Name = "labelTitle", Text = "Title" };
        panel.Controls.Add(label);
        form.Controls.Add(panel);
        // The label sits inside a panel, so its kept text shows the walk reaches controls nested
        // in controls.
        SmartBrowserMui.SetControlsText(form);
        Assert.Equal("Title", label.Text);
    }

    [Fact]
    public void PreloaderLoadsTheNamedAssemblies()
    {
        Preloader.Load();

        var names = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.Contains("TordaTra.Wpf.Styles", names);
        Assert.Contains("Stubs", names);
    }
}
