/*
 * Drives the main window and the selectTag dialog through button clicks and checks the labels,
 * list views and ReaderStub properties that change. xUnit builds a new instance for each test, so
 * each test gets a fresh window, and Dispose tears it down along with any ReaderStub that Connect
 * started. Tests that talk to a reader call Connect first. Settings texts are the expected
 * messages throughout. Parallel runs are turned off because tests share the static main.ask hook
 * and the stored tag records.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DL580_9130;
using DL580_9130.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainTests : IDisposable
{
    static readonly Settings S = Settings.Default;
    readonly main form = new main();
    ReaderStub stub;

    /// <summary>
    /// The window is shown because PerformClick fires only on a button that can be selected, and
    /// that requires a visible form.
    /// </summary>
    public MainTests() => form.Show();

    public void Dispose()
    {
        // The timer is stopped before Close so no tick runs against a window that is being closed.
        form.timer.Enabled = false;
        form.Close();
        // stub is null when the test never called Connect.
        stub?.Stop();
    }

    // Starts the stand-in with these tags (ID battery status temperature) and connects the window to it.
    void Connect(params string[] tags)
    {
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, tags);
        stub = new ReaderStub(0, file);
        // The window reaches the stub over loopback at the port the stub reports.
        form.txtHost.Text = "127.0.0.1:" + stub.Port;
        form.btnConnect.PerformClick();
    }

    static void Pump(int milliseconds)
    {
        // Runs the message loop for the given time, sleeping 20 ms between passes, so timer ticks
        // and pushed reports are handled while the test waits; 1300 ms gives about 65 passes.
        for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
    }

    [Fact]
    public void WindowTextsComeFromTheSettings()
    {
        // Every setting value is cast to string, so every setting must be a string for this test
        // to run.
        var texts = S.Properties.Cast<System.Configuration.SettingsProperty>().Select(p => (string)S[p.Name]).ToList();
        // all is declared as null first so the lambda can call itself; it yields each child and
        // then that child's descendants.
        Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
        all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
        // Text boxes, list controls and date pickers hold user data, so they are skipped; column
        // headers are added separately because they are not controls.
        var shown = all(form).Where(c => !(c is TextBoxBase || c is ListControl || c is DateTimePicker) && c.Text != "").Select(c => c.Text)
            .Concat(new[] { form.lvTags, form.lvFind, form.lvHistory }.SelectMany(l => l.Columns.Cast<ColumnHeader>()).Select(h => h.Text)).ToList();
        Assert.Equal(S.Setting7, form.Text);
        // The count check keeps Assert.All from passing on an empty or partial walk.
        Assert.True(shown.Count > 55);
        Assert.All(shown, text => Assert.Contains(text, texts));
    }

    [Fact]
    public void ConnectsAndAsksTheVersion()
    {
        Connect("0A1B2C3D 90 00 25");
        Assert.Equal(S.Setting13, form.lblState.Text);
        form.btnVersion.PerformClick();
        Assert.Equal("ReaderStub 1.0", form.txtVersion.Text);
        form.cboBaud.SelectedIndex = 4;
        form.btnBaud.PerformClick();
        Assert.Equal(S.Setting26, form.lblResult.Text);
        // The selected combo index, 4, is the value the stub ends up holding.
        Assert.Equal(4, stub.Baud);
        form.btnDisconnect.PerformClick();
        Assert.Equal(S.Setting14, form.lblState.Text);
        form.btnReset.PerformClick();
        Assert.Equal(S.Setting50, form.lblResult.Text);
    }

    [Fact]
    public void ConnectionErrorsShowTheirMessages()
    {
        // Clicked before any Connect, with the host box still empty.
        form.btnConnect.PerformClick();
        Assert.Equal(S.Setting40, form.lblResult.Text);
        Connect();
        int port = stub.Port;
        // The port belongs to a stopped stub, so the connect attempt fails and the message is
        // Setting49 followed by a space and more text.
        stub.Stop();
        form.txtHost.Text = "127.0.0.1:" + port;
        form.btnConnect.PerformClick();
        Assert.StartsWith(S.Setting49 + " ", form.lblResult.Text);
        Connect();
        // No reader answers at address 2, which gives the same Setting50 as a reset after
        // disconnecting.
        form.txtAddr.Text = "2";
        form.btnReset.PerformClick();
        Assert.Equal(S.Setting50, form.lblResult.Text);
    }

    [Fact]
    public void IdentifiesTagsAndCountsThem()
    {
        Connect("0A1B2C3D 90 00 25", "11223344 75 01 -5");
        form.btnMulti.PerformClick();
        form.btnMulti.PerformClick();
        Assert.Equal("2", form.lblCount.Text);
        var row = form.lvTags.Items["11223344"];
        // The second tag's row after two multi reads shows its position 2, ID, battery with %,
        // status, temperature and a count of 2.
        Assert.Equal(new[] { "2", "11223344", "75%", "01", "-5", "2" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
        form.btnSingle.PerformClick();
        // One single read adds one to the first tag's count of 2.
        Assert.Equal("3", form.lvTags.Items["0A1B2C3D"].SubItems[5].Text);
        form.btnRecount.PerformClick();
        // row still refers to the same item, so this checks that recount zeroes the count in
        // place.
        Assert.Equal("0", row.SubItems[5].Text);
        form.btnClear.PerformClick();
        Assert.Empty(form.lvTags.Items);
    }

    [Fact]
    public void NoTagInRangeShowsItsMessage()
    {
        Connect();
        form.btnSingle.PerformClick();
        Assert.Equal(S.Setting39, form.lblResult.Text);
        form.btnMulti.PerformClick();
        Assert.Equal(S.Setting39, form.lblResult.Text);
    }

    [Fact]
    public void ContinuousIdentifyInActiveModeShowsPushedReports()
    {
        Connect("0A1B2C3D 90 00 25");
        form.rbActive.Checked = true;
        form.btnStart.PerformClick();
        // Active mode sets stub.Mode to 1 and Stop returns it to 0.
        Assert.Equal(1, stub.Mode);
        Pump(1300);
        Assert.True(int.Parse(form.lvTags.Items["0A1B2C3D"].SubItems[5].Text) >= 2);
        form.btnStop.PerformClick();
        Assert.Equal(0, stub.Mode);
        Assert.Equal(S.Setting28, form.lblResult.Text);
    }

    [Fact]
    public void WritesAndReadsTheUserArea()
    {
        Connect("0A1B2C3D 90 00 25");
        form.tabs.SelectedIndex = 1;
        form.btnRandom.PerformClick();
        Assert.Equal("0A1B2C3D", form.txtTagId.Text);
        form.txtStart.Text = "100";
        form.txtWrite.Text = "0102A0FF";
        // Eight hex digits are written at start 100, and reading length 4 returns them unchanged.
        form.btnWrite.PerformClick();
        Assert.Equal(S.Setting28, form.lblResult.Text);
        form.txtLength.Text = "4";
        form.btnRead.PerformClick();
        Assert.Equal("0102A0FF", form.txtRead.Text);
    }

    [Fact]
    public void UserAreaErrorsShowTheirMessages()
    {
        Connect("0A1B2C3D 90 00 25");
        form.tabs.SelectedIndex = 1;
        form.txtTagId.Text = "0A1B2C3D";
        form.txtStart.Text = "3999";
        form.txtLength.Text = "2";
        form.btnRead.PerformClick();
        Assert.Equal(S.Setting42, form.lblResult.Text);
        form.txtTagId.Text = "01020304";
        form.btnRead.PerformClick();
        Assert.Equal(S.Setting45, form.lblResult.Text);
        form.txtStart.Text = "";
        form.btnRead.PerformClick();
        // An empty start gives Setting41 joined to Setting29; a bad hex digit gives Setting41
        // joined to Setting31.
        Assert.Equal(S.Setting41 + S.Setting29, form.lblResult.Text);
        form.txtWrite.Text = "0G";
        form.btnWrite.PerformClick();
        Assert.Equal(S.Setting41 + S.Setting31, form.lblResult.Text);
    }

    [Fact]
    public void StoresListsAndDeletesTagRecords()
    {
        // Confirmations are answered Yes without showing a box, and the store is emptied first so
        // the counts start at zero.
        main.ask = (text, buttons) => DialogResult.Yes;
        form.tabs.SelectedIndex = 3;
        form.btnDeleteAll.PerformClick();
        form.tabs.SelectedIndex = 0;
        Connect("0A1B2C3D 90 00 25", "11223344 75 01 -5");
        form.chkSave.Checked = true;
        form.btnMulti.PerformClick();
        form.btnMulti.PerformClick();
        form.chkNoDup.Checked = true;
        form.btnMulti.PerformClick();
        form.tabs.SelectedIndex = 3;
        form.btnSearch.PerformClick();
        // Two tags saved on each of two reads give 4 records; the third read, made with chkNoDup
        // on, adds none.
        Assert.Equal("4", form.lblHistoryCount.Text);
        // A range that covers only a day a week ago excludes today's records.
        form.dtFrom.Value = form.dtTo.Value = DateTime.Today.AddDays(-7);
        form.btnSearch.PerformClick();
        Assert.Equal("0", form.lblHistoryCount.Text);
        form.btnAll.PerformClick();
        form.lvHistory.Items[0].Selected = true;
        form.btnDelete.PerformClick();
        form.btnAll.PerformClick();
        Assert.Equal("3", form.lblHistoryCount.Text);
        using (var dialog = new selectTag())
            Assert.Equal(new[] { "0A1B2C3D", "11223344" }, dialog.clbIds.Items.Cast<string>());
    }

    [Fact]
    public void FindsTheChosenTags()
    {
        Connect("0A1B2C3D 90 00 25");
        form.tabs.SelectedIndex = 2;
        form.btnFind.PerformClick();
        Assert.Equal(S.Setting75, form.lblResult.Text);
        form.lvFind.Items.Add("0A1B2C3D").SubItems.Add("");
        form.lvFind.Items.Add("01020304").SubItems.Add("");
        form.btnFind.PerformClick();
        Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), form.lvFind.Items[0].SubItems[1].Text.Substring(0, 10));
        // The found tag gets a timestamp starting with today's date, and the unknown one gets
        // Setting76.
        Assert.Equal(S.Setting76, form.lvFind.Items[1].SubItems[1].Text);
    }

    [Fact]
    public void SelectTagRefusesAMalformedId()
    {
        string asked = null;
        main.ask = (text, buttons) => { asked = text; return DialogResult.OK; };
        using (var dialog = new selectTag())
        {
            dialog.Show();
            // The second ID has seven digits, so the dialog asks with Setting41 and does not close
            // with OK.
            dialog.txtIds.Text = "0A1B2C3D, 0102030";
            dialog.btnOk.PerformClick();
            Assert.Equal(S.Setting41, asked);
            Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            // Lowercase IDs separated by spaces are accepted and come back uppercase in Ids.
            dialog.txtIds.Text = "0a1b2c3d 01020304";
            dialog.btnOk.PerformClick();
            Assert.Equal(new[] { "0A1B2C3D", "01020304" }, dialog.Ids);
        }
    }
}
