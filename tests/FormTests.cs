/*
 * End-to-end tests of the main window and its dialogs, run through xUnit. Each test builds a
 * window with Open, fills controls, then uses RunTests, which clicks Test and waits for the button
 * to come back on. Items typed or loaded live in static lists that outlast any one window, so Open
 * clears them before each test. A modal dialog blocks the click that opens it, so OnDialog must be
 * armed before that click; ChooseFile and EnterItems keep that order.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RegEx_Validator;
using Xunit;

// Drives the real windows as a user would: fills controls by name, clicks them, and answers the
// modal dialogs from a timer. Needs a display (xvfb-run -a).
public class FormTests
{
    /// <summary>
    /// Searches nested containers such as tab pages; a missing name makes the index throw and a
    /// control of another type makes the cast throw, either of which fails the test.
    /// </summary>
    static T Find<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Brings the button's tab to the front first, as a user must before clicking it.
    /// </summary>
    static void Click(Form f, string name)
    {
        Button button = Find<Button>(f, name);
        // PerformClick raises Click only when the button can be selected, and a button on a hidden
        // tab page cannot, so every enclosing tab page, nested ones included, is brought to the
        // front first.
        for (Control c = button; c != null; c = c.Parent)
        {
            if (c is TabPage)
            {
                ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
        }
        button.PerformClick();
    }

    static void ClickLink(Form f, string name)
    {
        LinkLabel link = Find<LinkLabel>(f, name);
        // LinkLabel has no public way to raise LinkClicked, so the protected OnLinkClicked is
        // called by reflection with the label's first link; the handlers run before this returns.
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    static string Status(Form f)
    {
        return Find<StatusStrip>(f, "statusbarMain").Items["tsStatus"].Text;
    }

    static string Results(Form f)
    {
        // Carriage returns are dropped so the expected texts can use bare \n line breaks.
        return Find<RichTextBox>(f, "txtResults").Text.Replace("\r", "");
    }

    /// <summary>
    /// A new main window with no file or typed items left from an earlier test.
    /// </summary>
    static frmMain Open(string pattern)
    {
        frmMain f = new frmMain();
        f.Show();
        // Pumps pending messages so the load and show work is done before the test touches any
        // control.
        Application.DoEvents();
        ClickLink(f, "lnkClearMultiple");
        Find<TextBox>(f, "txtRegEx").Text = pattern;
        return f;
    }

    /// <summary>
    /// Clicks Test and pumps messages until the worker thread, if any, has finished.
    /// </summary>
    static void RunTests(Form f)
    {
        Click(f, "btnTest");
        // A run that finishes on the UI thread leaves the button on and skips the loop; otherwise
        // messages are pumped so the worker's calls back to the window can run, for at most 20
        // seconds before the assert fails.
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!Find<Button>(f, "btnTest").Enabled && DateTime.Now < end)
        {
            Application.DoEvents();
        }
        Assert.True(Find<Button>(f, "btnTest").Enabled);
    }

    /// <summary>
    /// Answers the next modal dialog with act once it is open.
    /// </summary>
    static void OnDialog(Action<Form> act)
    {
        // This timer ticks on the UI thread through the message loop, which the modal dialog's own
        // loop keeps pumping while ShowDialog blocks.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The main window is not modal, so only a dialog opened with ShowDialog is found.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.Modal && d.Visible);
            if (dialog != null)
            {
                // Disposed before act runs so it cannot tick again and hand the same or a later
                // dialog to act a second time.
                timer.Dispose();
                act(dialog);
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Types the path into a file dialog's File name box and presses its Open / Save button.
    /// </summary>
    static void ChooseFile(Form f, string button, string path)
    {
        OnDialog(d =>
        {
            // The exact-type test skips ComboBox subclasses; the plain one nearest the top is
            // taken as the File name box.
            d.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
            d.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        });
        Click(f, button);
    }

    /// <summary>
    /// Types the items into the Manually Enter Expressions dialog and presses OK.
    /// </summary>
    static void EnterItems(Form f, string items)
    {
        OnDialog(d =>
        {
            Find<TextBox>(d, "txtEntry").Text = items;
            Click(d, "btnOK");
        });
        Click(f, "btnShowEntry");
    }

    static string TempFile(params string[] lines)
    {
        // A GUID name keeps tests from sharing a file.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        // With no lines nothing is created, which leaves a fresh path for a Save dialog to write.
        if (lines.Length > 0)
        {
            File.WriteAllLines(path, lines);
        }
        return path;
    }

    [Fact]
    public void StartShowsTheTestsTabWaiting()
    {
        using (frmMain f = Open(""))
        {
            Assert.Equal("Regular Expression Tester", f.Text);
            Assert.Equal("tbTests", Find<TabControl>(f, "tbMain").SelectedTab.Name);
            Assert.Equal("Waiting For Tests", Status(f));
            Assert.Equal(16, f.Icon.Width);
        }
    }

    [Fact]
    public void ClosingSavesThePatternForTheNextStart()
    {
        // A unique pattern means a value saved by an earlier run cannot pass the check.
        string pattern = "saved" + Guid.NewGuid().ToString("N");
        Open(pattern).Close();
        // Forgets what this process holds, so the pattern must come back from the saved file.
        ((ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("RegEx_Validator.Properties.Settings").GetProperty("Default").GetValue(null)).Reload();
        // A bare new window rather than Open, since Open would overwrite the pattern box being
        // checked.
        using (frmMain next = new frmMain())
        {
            next.Show();
            Assert.Equal(pattern, Find<TextBox>(next, "txtRegEx").Text);
        }
    }

    /// <summary>
    /// "ab+c" finds "abbbc" inside "xabbbc", so it matches; "ac" has no b for b+ to take, so it
    /// does not.
    /// </summary>
    [Theory]
    [InlineData("ab+c", "xabbbc", "+ Test is a match")]
    [InlineData("ab+c", "ac", "- Test is not a match")]
    public void SingleTestReportsTheResult(string pattern, string text, string verdict)
    {
        using (frmMain f = Open(pattern))
        {
            Find<TextBox>(f, "txtTest").Text = text;
            RunTests(f);
            Assert.Equal("Testing against regular expression: " + pattern + "\n\nTesting: " + text + "\n" + verdict + "\n\n", Results(f));
            Assert.Equal("tbResults", Find<TabControl>(f, "tbMain").SelectedTab.Name);
            Assert.True(Find<Button>(f, "btnSaveResults").Enabled);
            Assert.True(Find<Button>(f, "btnViewMatches").Visible && Find<Button>(f, "btnViewNonMatches").Visible);
        }
    }

    [Fact]
    public void InvalidPatternTurnsRedAndRunsNothing()
    {
        // "a(b" has an unclosed group and cannot be parsed.
        using (frmMain f = Open("a(b"))
        {
            TextBox regEx = Find<TextBox>(f, "txtRegEx");
            Find<TextBox>(f, "txtTest").Text = "ab";
            Click(f, "btnTest");
            Assert.Equal(Color.Red, regEx.BackColor);
            Assert.Equal("", Results(f));
            Assert.Equal("Waiting For Tests", Status(f));
            regEx.Text = "a(b)";
            // Compared by ARGB because a system colour and a plain colour of the same value are
            // not equal as Color values.
            Assert.Equal(SystemColors.Window.ToArgb(), regEx.BackColor.ToArgb());
            RunTests(f);
            Assert.Equal(Color.LightGreen, regEx.BackColor);
        }
    }

    // Each option turns the verdict over; without Multiline, Singleline lets '.' match a line break.
    [Theory]
    [InlineData("ABC", "abc", "chkCase", "+ Test is a match")]
    [InlineData("a b c # letters", "abc", "chkComments", "+ Test is a match")]
    [InlineData("^b$", "a\nb", "chkMultiline", "+ Test is a match")]
    [InlineData("a.b", "a\nb", "chkMultiline", "- Test is not a match")]
    public void OptionsChangeTheMatch(string pattern, string text, string option, string verdictWithOption)
    {
        // The verdict without the option is the opposite one, for example "+ Test is a match"
        // gives "- Test is not a match".
        string verdictWithout = verdictWithOption.StartsWith("+") ? "- Test is not a match" : "+ Test is a match";
        using (frmMain f = Open(pattern))
        {
            Find<TextBox>(f, "txtTest").Text = text;
            RunTests(f);
            Assert.Contains(verdictWithout, Results(f));
            Find<CheckBox>(f, option).Checked = true;
            RunTests(f);
            Assert.Contains(verdictWithOption, Results(f));
        }
    }

    [Fact]
    public void LoadedFileReplacesTheEarlierFile()
    {
        using (frmMain f = Open("b"))
        {
            ChooseFile(f, "btnLoadFile", TempFile("old"));
            ChooseFile(f, "btnLoadFile", TempFile("abc", "", "xyz"));
            RunTests(f);
            // "old" is absent, so the second file replaced the first; the blank line is tested as
            // an empty item, and items are reported last line first.
            Assert.Equal("Testing against regular expression: b\n\nTesting: xyz\n- Test is not a match\n\nTesting: \n- Test is not a match\n\nTesting: abc\n+ Test is a match\n\n", Results(f));
        }
    }

    [Fact]
    public void ManualEntryKeepsItemsOnOkOnly()
    {
        using (frmMain f = Open("b"))
        {
            EnterItems(f, "abc\r\nxyz");
            string shown = null;
            // Reopens the dialog to record what it shows, then changes the text and cancels; the
            // run below must still see only abc and xyz.
            OnDialog(d =>
            {
                shown = Find<TextBox>(d, "txtEntry").Text;
                Find<TextBox>(d, "txtEntry").Text = "other";
                Click(d, "btnCancel");
            });
            Click(f, "btnShowEntry");
            Assert.Equal("abc\nxyz", shown.Replace("\r", ""));
            RunTests(f);
            Assert.Equal("Testing against regular expression: b\n\nTesting: xyz\n- Test is not a match\n\nTesting: abc\n+ Test is a match\n\n", Results(f));
        }
    }

    [Fact]
    public void MultipleTestRunsFileItemsThenTypedItemsBelowTheSingleTest()
    {
        using (frmMain f = Open("1"))
        {
            Find<TextBox>(f, "txtTest").Text = "single1";
            ChooseFile(f, "btnLoadFile", TempFile("file1"));
            EnterItems(f, "typed");
            bool offThread = false;
            // Any one status change made off the form's thread sets the flag for good.
            Find<StatusStrip>(f, "statusbarMain").Items["tsStatus"].TextChanged += (s, e) => offThread |= f.InvokeRequired;
            RunTests(f);
            Assert.False(offThread, "the status label was set from the worker thread");
            // Reported order is typed items, then file items, then the single test.
            Assert.Equal("Testing against regular expression: 1\n\nTesting: typed\n- Test is not a match\n\nTesting: file1\n+ Test is a match\n\nTesting: single1\n+ Test is a match\n\n", Results(f));
            Assert.Equal("Completed Test(s)", Status(f));
            Assert.True(Find<TextBox>(f, "txtRegEx").Enabled && Find<Button>(f, "btnLoadFile").Enabled && Find<Button>(f, "btnSaveResults").Enabled);
        }
    }

    [Fact]
    public void NothingToTest()
    {
        using (frmMain f = Open("a"))
        {
            RunTests(f);
            Assert.Equal("No Test(s) To Complete", Status(f));
        }
    }

    [Fact]
    public void ClearLinksEmptyTheirData()
    {
        using (frmMain f = Open("a"))
        {
            Find<TextBox>(f, "txtTest").Text = "a";
            ClickLink(f, "lnkClearSingle");
            Assert.Equal("", Find<TextBox>(f, "txtTest").Text);
            Assert.Equal("Cleared Single Test Data", Status(f));

            ChooseFile(f, "btnLoadFile", TempFile("a"));
            EnterItems(f, "a");
            ClickLink(f, "lnkClearMultiple");
            Assert.Equal("Cleared Multiple Test Data", Status(f));
            RunTests(f);
            Assert.Equal("No Test(s) To Complete", Status(f));
        }
    }

    [Fact]
    public void SaveWritesTheResultLines()
    {
        using (frmMain f = Open("a"))
        {
            Find<TextBox>(f, "txtTest").Text = "cat";
            RunTests(f);
            // An unused path, so the saved file holds only what Save wrote.
            string path = TempFile();
            ChooseFile(f, "btnSaveResults", path);
            Assert.Equal(Find<RichTextBox>(f, "txtResults").Lines, File.ReadAllLines(path));
        }
    }

    [Fact]
    public void ViewDialogsListTheLatestRun()
    {
        using (frmMain f = Open("a"))
        {
            // A first run with "old" checks that the views list only the latest run: with pattern
            // "a", cat and bat match and dog does not.
            EnterItems(f, "old");
            RunTests(f);
            EnterItems(f, "cat\r\ndog\r\nbat");
            RunTests(f);
            foreach (string[] view in new[] { new[] { "btnViewMatches", "View Matches", "cat\nbat\n" }, new[] { "btnViewNonMatches", "View Non-Matches", "dog\n" } })
            {
                string title = null, listed = null;
                OnDialog(d =>
                {
                    title = d.Text;
                    listed = Find<TextBox>(d, "txtMatches").Text;
                    // Closing the dialog lets the blocked Click below return.
                    d.Close();
                });
                Click(f, view[0]);
                Assert.Equal(view[1], title);
                Assert.Equal(view[2], listed.Replace("\r", ""));
            }
        }
    }
}
