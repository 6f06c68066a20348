using System.Windows.Forms;

namespace DL580_9130
{
    partial class main
    {
        internal ComboBox cboPort, cboBaud;
        internal TextBox txtHost, txtAddr, txtVersion, txtTagId, txtStart, txtLength, txtRead, txtWrite;
        internal Label lblState, lblResult, lblCount, lblHistoryCount;
        internal Button btnBaud, btnConnect, btnDisconnect, btnReset, btnVersion, btnExit, btnSingle, btnMulti, btnStart, btnStop,
            btnClear, btnRecount, btnRandom, btnRead, btnWrite, btnSelect, btnFind, btnAll, btnSearch, btnDelete, btnDeleteAll;
        internal RadioButton rbActive, rbAnswer;
        internal CheckBox chkTrack, chkSave, chkNoDup;
        internal ListView lvTags, lvFind, lvHistory;
        internal DateTimePicker dtFrom, dtTo;
        internal TabControl tabs;
        internal Timer timer;

        private void InitializeComponent()
        {
            cboPort = new ComboBox { Width = 90 };
            cboBaud = new ComboBox { Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
            cboBaud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            btnBaud = new Button { AutoSize = true, Text = S.Setting54 };
            btnBaud.Click += btnBaud_Click;
            txtHost = new TextBox { Width = 140 };
            txtAddr = new TextBox { Width = 40, Text = "1" };
            btnConnect = new Button { AutoSize = true, Text = S.Setting13 };
            btnConnect.Click += btnConnect_Click;
            btnDisconnect = new Button { AutoSize = true, Text = S.Setting14 };
            btnDisconnect.Click += btnDisconnect_Click;
            lblState = new Label { AutoSize = true, Text = S.Setting14 };
            btnReset = new Button { AutoSize = true, Text = S.Setting15 };
            btnReset.Click += btnReset_Click;
            btnVersion = new Button { AutoSize = true, Text = S.Setting16 };
            btnVersion.Click += btnVersion_Click;
            txtVersion = new TextBox { Width = 150, ReadOnly = true };
            btnExit = new Button { AutoSize = true, Text = S.Setting37 };
            btnExit.Click += btnExit_Click;
            lblResult = new Label { AutoSize = true };
            var flowComm = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flowComm.Controls.AddRange(new Control[] { new Label { AutoSize = true, Text = S.Setting9 }, cboPort,
                new Label { AutoSize = true, Text = S.Setting10 }, cboBaud, btnBaud, new Label { AutoSize = true, Text = S.Setting11 }, txtHost,
                new Label { AutoSize = true, Text = S.Setting12 }, txtAddr, btnConnect, btnDisconnect,
                new Label { AutoSize = true, Text = S.Setting17 }, lblState, btnReset, btnVersion, txtVersion, btnExit,
                new Label { AutoSize = true, Text = S.Setting1 }, lblResult });
            flowComm.SetFlowBreak(txtAddr, true);
            flowComm.SetFlowBreak(btnExit, true);
            var grpComm = new GroupBox { Dock = DockStyle.Top, Height = 120, Text = S.Setting8 };
            grpComm.Controls.Add(flowComm);

            btnSingle = new Button { AutoSize = true, Text = S.Setting18 };
            btnSingle.Click += btnSingle_Click;
            btnMulti = new Button { AutoSize = true, Text = S.Setting19 };
            btnMulti.Click += btnMulti_Click;
            rbActive = new RadioButton { AutoSize = true, Text = S.Setting33 };
            rbAnswer = new RadioButton { AutoSize = true, Text = S.Setting34, Checked = true };
            btnStart = new Button { AutoSize = true, Text = S.Setting35 };
            btnStart.Click += btnStart_Click;
            btnStop = new Button { AutoSize = true, Text = S.Setting36 };
            btnStop.Click += btnStop_Click;
            btnClear = new Button { AutoSize = true, Text = S.Setting38 };
            btnClear.Click += btnClear_Click;
            btnRecount = new Button { AutoSize = true, Text = S.Setting77 };
            btnRecount.Click += btnRecount_Click;
            lblCount = new Label { AutoSize = true };
            var flowTags = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 35 };
            flowTags.Controls.AddRange(new Control[] { btnSingle, btnMulti, rbActive, rbAnswer, btnStart, btnStop, btnClear, btnRecount,
                new Label { AutoSize = true, Text = S.Setting22 }, lblCount });
            lvTags = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvTags.Columns.Add(S.Setting, 50);
            lvTags.Columns.Add(S.Setting2, 100);
            lvTags.Columns.Add(S.Setting3, 60);
            lvTags.Columns.Add(S.Setting4, 60);
            lvTags.Columns.Add(S.Setting5, 70);
            lvTags.Columns.Add(S.Setting6, 60);
            lvTags.Columns.Add(S.Setting21, 150);
            var tabTags = new TabPage(S.Setting20);
            tabTags.Controls.AddRange(new Control[] { lvTags, flowTags });

            txtTagId = new TextBox { Width = 100 };
            btnRandom = new Button { AutoSize = true, Text = S.Setting48 };
            btnRandom.Click += btnRandom_Click;
            txtStart = new TextBox { Width = 60 };
            txtLength = new TextBox { Width = 60 };
            btnRead = new Button { AutoSize = true, Text = S.Setting32 };
            btnRead.Click += btnRead_Click;
            txtRead = new TextBox { Width = 600, ReadOnly = true };
            btnWrite = new Button { AutoSize = true, Text = S.Setting31 };
            btnWrite.Click += btnWrite_Click;
            txtWrite = new TextBox { Width = 600 };
            var flowArea = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flowArea.Controls.AddRange(new Control[] { new Label { AutoSize = true, Text = S.Setting24 }, txtTagId, btnRandom,
                new Label { AutoSize = true, Text = S.Setting29 }, txtStart, new Label { AutoSize = true, Text = S.Setting30 }, txtLength,
                btnRead, txtRead, btnWrite, txtWrite });
            flowArea.SetFlowBreak(btnRandom, true);
            flowArea.SetFlowBreak(txtLength, true);
            flowArea.SetFlowBreak(txtRead, true);
            var tabArea = new TabPage(S.Setting23);
            tabArea.Controls.Add(flowArea);

            btnSelect = new Button { AutoSize = true, Text = S.Setting66 };
            btnSelect.Click += btnSelect_Click;
            btnFind = new Button { AutoSize = true, Text = S.Setting68 };
            btnFind.Click += btnFind_Click;
            chkTrack = new CheckBox { AutoSize = true, Text = S.Setting51 };
            chkTrack.CheckedChanged += chkTrack_CheckedChanged;
            var flowFind = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 35 };
            flowFind.Controls.AddRange(new Control[] { btnSelect, btnFind, chkTrack });
            lvFind = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvFind.Columns.Add(S.Setting2, 100);
            lvFind.Columns.Add(S.Setting1, 150);
            var tabFind = new TabPage(S.Setting52);
            tabFind.Controls.AddRange(new Control[] { lvFind, flowFind });

            chkSave = new CheckBox { AutoSize = true, Text = S.Setting56 };
            chkNoDup = new CheckBox { AutoSize = true, Text = S.Setting57 };
            var grpSave = new GroupBox { Width = 220, Height = 75, Text = S.Setting55 };
            var flowSave = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flowSave.Controls.AddRange(new Control[] { chkSave, chkNoDup });
            grpSave.Controls.Add(flowSave);
            btnAll = new Button { AutoSize = true, Text = S.Setting58 };
            btnAll.Click += btnAll_Click;
            lblHistoryCount = new Label { AutoSize = true };
            dtFrom = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            dtTo = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            btnSearch = new Button { AutoSize = true, Text = S.Setting68 };
            btnSearch.Click += btnSearch_Click;
            var grpSearch = new GroupBox { Width = 420, Height = 75, Text = S.Setting60 };
            var flowSearch = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flowSearch.Controls.AddRange(new Control[] { new Label { AutoSize = true, Text = S.Setting67 }, dtFrom, dtTo, btnSearch });
            grpSearch.Controls.Add(flowSearch);
            btnDelete = new Button { AutoSize = true, Text = S.Setting61 };
            btnDelete.Click += btnDelete_Click;
            btnDeleteAll = new Button { AutoSize = true, Text = S.Setting62 };
            btnDeleteAll.Click += btnDeleteAll_Click;
            var flowHistory = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 120 };
            flowHistory.Controls.AddRange(new Control[] { grpSave, btnAll, new Label { AutoSize = true, Text = S.Setting59 }, lblHistoryCount,
                grpSearch, btnDelete, btnDeleteAll });
            lvHistory = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvHistory.Columns.Add(S.Setting, 50);
            lvHistory.Columns.Add(S.Setting2, 100);
            lvHistory.Columns.Add(S.Setting21, 150);
            var tabHistory = new TabPage(S.Setting53);
            tabHistory.Controls.AddRange(new Control[] { lvHistory, flowHistory });

            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.AddRange(new[] { tabTags, tabArea, tabFind, tabHistory });
            timer = new Timer { Interval = 500 };
            timer.Tick += timer_Tick;
            ClientSize = new System.Drawing.Size(920, 600);
            Controls.AddRange(new Control[] { tabs, grpComm });
            Text = S.Setting7;
        }
    }
}
