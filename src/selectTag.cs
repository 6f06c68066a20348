/*
 * Lets the user pick tag IDs, typed in or checked from the distinct IDs stored in the database,
 * and keeps them in Ids once OK accepts them. main reads Ids only after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DL580_9130.Properties;

namespace DL580_9130
{
    public partial class selectTag : Form
    {
        static readonly Settings S = Settings.Default;
        /// <summary>
        /// Stays empty unless OK accepted valid input.
        /// </summary>
        internal List<string> Ids = new List<string>();

        public selectTag()
        {
            InitializeComponent();
            // Filling the list at start opens the database, which creates the table if it is
            // missing.
            Reload();
        }

        void btnRefresh_Click(object sender, EventArgs e) => Reload();

        void Reload()
        {
            clbIds.Items.Clear();
            using (var db = main.Db())
            using (var reader = main.Sql(db, "SELECT DISTINCT TagID FROM TagRecord ORDER BY TagID").ExecuteReader())
            {
                while (reader.Read()) clbIds.Items.Add(reader.GetString(0));
            }
        }

        // Checks every stored ID for Setting69, none for Setting70.
        void btnCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbIds.Items.Count; i++) clbIds.SetItemChecked(i, sender == btnCheckAll);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Typed IDs may be split by spaces, commas or line breaks and are uppercased to match
            // the IDs main stores.
            List<string> ids = rbManual.Checked
                ? txtIds.Text.Split(new[] { ' ', ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(id => id.ToUpperInvariant()).ToList()
                : clbIds.CheckedItems.Cast<string>().ToList();
            // Each ID must be 8 hex digits; 12ab or 0012AB3G is rejected, and so is an empty
            // choice.
            if (ids.Count == 0 || ids.Any(id => id.Length != 8 || !uint.TryParse(id, NumberStyles.HexNumber, null, out _)))
            {
                main.ask(S.Setting41, MessageBoxButtons.OK);
                return;
            }
            Ids = ids;
            // Setting DialogResult closes the modal dialog, so ShowDialog in main returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
