using System.Windows.Forms;

namespace DL580_9130
{
    partial class selectTag
    {
        internal RadioButton rbManual, rbDatabase;
        internal TextBox txtIds;
        internal CheckedListBox clbIds;
        internal Button btnRefresh, btnCheckAll, btnCheckNone, btnOk, btnClose;

        private void InitializeComponent()
        {
            rbManual = new RadioButton { AutoSize = true, Text = S.Setting71, Checked = true };
            txtIds = new TextBox { Width = 360, Height = 60, Multiline = true };
            rbDatabase = new RadioButton { AutoSize = true, Text = S.Setting72 };
            clbIds = new CheckedListBox { Width = 360, Height = 180, CheckOnClick = true };
            btnRefresh = new Button { AutoSize = true, Text = S.Setting74 };
            btnRefresh.Click += btnRefresh_Click;
            btnCheckAll = new Button { AutoSize = true, Text = S.Setting69 };
            btnCheckAll.Click += btnCheck_Click;
            btnCheckNone = new Button { AutoSize = true, Text = S.Setting70 };
            btnCheckNone.Click += btnCheck_Click;
            btnOk = new Button { AutoSize = true, Text = S.Setting73 };
            btnOk.Click += btnOk_Click;
            btnClose = new Button { AutoSize = true, Text = S.Setting63, DialogResult = DialogResult.Cancel };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            flow.Controls.AddRange(new Control[] { rbManual, txtIds, rbDatabase, clbIds, btnRefresh, btnCheckAll, btnCheckNone, btnOk, btnClose });
            flow.SetFlowBreak(rbManual, true);
            flow.SetFlowBreak(txtIds, true);
            flow.SetFlowBreak(rbDatabase, true);
            flow.SetFlowBreak(clbIds, true);
            flow.SetFlowBreak(btnCheckNone, true);
            ClientSize = new System.Drawing.Size(390, 400);
            Controls.Add(flow);
            CancelButton = btnClose;
            Text = S.Setting66;
        }
    }
}
