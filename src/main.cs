/*
 * Runs a tag reader over TCP or a serial port and keeps what it sees in a SQLite table. Connecting
 * sets the one shared stream. Send builds a frame (AA, address, command, length, data, checksum),
 * writes it and uses Receive and Read to get the matching answer; it returns the data after the
 * status byte, or null with a message shown. Identify answers go through ShowTags, which updates
 * the tag list and, when saving is checked, the database through Db and Sql. The timer polls with
 * multi-tag identify, drains reports the reader pushes in active mode, or runs Find for the
 * tracked IDs; the history tab lists and deletes stored rows by their database Id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;
using DL580_9130.Properties;

namespace DL580_9130
{
    public partial class main : Form
    {
        static readonly Settings S = Settings.Default;
        // Asks the user; tests answer in the user's place.
        internal static Func<string, MessageBoxButtons, DialogResult> ask = (text, buttons) => MessageBox.Show(text, S.Setting7, buttons);
        /// <summary>
        /// The database file sits next to the executable; every Db call, including those from
        /// selectTag, opens this same file.
        /// </summary>
        static readonly string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tags.db");
        TcpClient tcp;
        SerialPort port;
        /// <summary>
        /// The one stream used by Send, Receive and Read, whichever of tcp or port opened it; null
        /// means not connected.
        /// </summary>
        Stream stream;
        /// <summary>
        /// running is set while the timer should identify or drain reports; activeRunning only
        /// while the reader was switched to pushing reports with command 04.
        /// </summary>
        bool running, activeRunning;

        public main()
        {
            // Must come first, since every control used below is created there.
            InitializeComponent();
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            // Index 0 selects 9600; btnBaud_Click sends this index, not the text, to the reader.
            cboBaud.SelectedIndex = 0;
        }

        void Result(string text) => lblResult.Text = text;

        void btnConnect_Click(object sender, EventArgs e)
        {
            // Closes any earlier link first, so at most one of tcp and port is open.
            Disconnect();
            try
            {
                // A host entry takes priority over the serial port.
                if (txtHost.Text.Trim() != "")
                {
                    // Expects host:port; text without a colon makes hostPort[1] throw, which the
                    // catch reports.
                    string[] hostPort = txtHost.Text.Trim().Split(':');
                    tcp = new TcpClient(hostPort[0], int.Parse(hostPort[1]));
                    stream = tcp.GetStream();
                }
                else if (cboPort.Text != "")
                {
                    port = new SerialPort(cboPort.Text, int.Parse(cboBaud.Text));
                    port.Open();
                    stream = port.BaseStream;
                }
                else
                {
                    Result(S.Setting40);
                    return;
                }
                // The same 1000 ms bounds each Read and also the time Send waits for a matching
                // answer.
                stream.ReadTimeout = 1000;
                lblState.Text = S.Setting13;
                Result(S.Setting28);
            }
            catch (Exception ex)
            {
                // Closes a port or socket that opened before the failure and shows the
                // disconnected state.
                Disconnect();
                Result(S.Setting49 + " " + ex.Message);
            }
        }

        void btnDisconnect_Click(object sender, EventArgs e) => Disconnect();

        void Disconnect()
        {
            running = activeRunning = false;
            // Cleared first, so any later Send reports no connection instead of writing to a
            // closed stream.
            stream = null;
            tcp?.Close();
            tcp = null;
            port?.Close();
            port = null;
            lblState.Text = S.Setting14;
        }

        // Sends a command to the reader and returns the answer's data after the status byte;
        // null when it failed, with the reason in the result label.
        byte[] Send(byte cmd, params byte[] data)
        {
            // The address box must hold 0 to 255; it goes into every frame and must match the
            // answer.
            if (!byte.TryParse(txtAddr.Text, out byte addr))
            {
                Result(S.Setting41 + S.Setting12);
                return null;
            }
            if (stream == null)
            {
                Result(S.Setting50);
                return null;
            }
            try
            {
                // Frame size is data plus five: AA, address, command, length and a checksum byte
                // that starts at zero.
                byte[] frame = new byte[data.Length + 5];
                frame[0] = 0xAA;
                frame[1] = addr;
                frame[2] = cmd;
                frame[3] = (byte)data.Length;
                data.CopyTo(frame, 4);
                // The checksum is the XOR of every byte but AA and itself; reset to address 1
                // gives AA 01 01 00 and a checksum of 01^01^00 = 00.
                for (int i = 1; i < frame.Length - 1; i++) frame[frame.Length - 1] ^= frame[i];
                stream.Write(frame, 0, frame.Length);
                // Reports that the reader pushes in active mode are skipped.
                DateTime end = DateTime.Now.AddMilliseconds(stream.ReadTimeout);
                byte[] answer;
                // Keeps reading until a frame with this command arrives or the deadline passes;
                // each Receive may also throw on its own timeout.
                do answer = Receive(); while (answer[2] != cmd && DateTime.Now < end);
                // A frame left over after the deadline, one from another address, or one with no
                // status byte (length 0) counts as a failure.
                if (answer[1] != addr || answer[2] != cmd || answer[3] == 0) throw new IOException();
                if (answer[4] != 0)
                {
                    Result(Status(answer[4]));
                    return null;
                }
                return Data(answer);
            }
            catch (Exception)
            {
                // Timeouts, broken frames and closed streams all end here; the connection itself
                // stays open.
                Result(S.Setting50);
                return null;
            }
        }

        // Reads one frame, AA addr cmd len data chk; throws when it is broken or does not come in time.
        byte[] Receive()
        {
            byte[] frame = new byte[4];
            // Bytes before the AA start byte are dropped, which lets reading resume after a
            // partial frame.
            do Read(frame, 0, 1); while (frame[0] != 0xAA);
            Read(frame, 1, 3);
            // Array.Resize keeps the header just read and makes room for the length's data bytes
            // and the checksum.
            Array.Resize(ref frame, frame[3] + 5);
            Read(frame, 4, frame[3] + 1);
            byte chk = 0;
            // XOR over everything after AA, checksum included, is zero for a good frame, since the
            // checksum equals the XOR of the rest.
            for (int i = 1; i < frame.Length; i++) chk ^= frame[i];
            if (chk != 0) throw new IOException();
            return frame;
        }

        void Read(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                // A stream may return fewer bytes than asked for, so reading repeats until count
                // is filled; 0 means the other side closed.
                int n = stream.Read(buffer, offset, count);
                if (n == 0) throw new IOException();
                offset += n;
                count -= n;
            }
        }

        // The data of an answer frame after its status byte.
        static byte[] Data(byte[] frame) => frame.Skip(5).Take(frame[3] - 1).ToArray();

        static string Status(byte status)
        {
            string[] text = { S.Setting39, S.Setting42, S.Setting43, S.Setting44, S.Setting45, S.Setting46, S.Setting47 };
            // Reader status 1 to 7 map to these texts in order (1 gives Setting39); any other
            // nonzero code gives Setting25.
            return status >= 1 && status <= text.Length ? text[status - 1] : S.Setting25;
        }

        void btnReset_Click(object sender, EventArgs e)
        {
            if (Send(0x01) != null) Result(S.Setting28);
        }

        void btnVersion_Click(object sender, EventArgs e)
        {
            byte[] version = Send(0x02);
            if (version == null) return;
            txtVersion.Text = Encoding.ASCII.GetString(version);
            Result(S.Setting28);
        }

        /// <summary>
        /// Only the reader is told the new rate; the open serial port keeps its rate until the next
        /// connect.
        /// </summary>
        void btnBaud_Click(object sender, EventArgs e) => Result(Send(0x03, (byte)cboBaud.SelectedIndex) != null ? S.Setting26 : S.Setting27);

        void btnExit_Click(object sender, EventArgs e) => Close();

        void btnSingle_Click(object sender, EventArgs e) => Identify(0x10);

        void btnMulti_Click(object sender, EventArgs e) => Identify(0x11);

        // Single (10) or multi-tag (11) identify; returns the IDs seen, null when it failed.
        List<string> Identify(byte cmd)
        {
            byte[] answer = Send(cmd);
            if (answer == null) return null;
            // A single answer is one 7-byte tag; a multi answer starts with a count byte, which is
            // skipped because ShowTags counts by length instead.
            return ShowTags(cmd == 0x10 ? answer : answer.Skip(1).ToArray());
        }

        // Puts tags of 7 bytes each (ID, battery, status, temperature) into the list and the database.
        List<string> ShowTags(byte[] tags)
        {
            var ids = new List<string>();
            // One timestamp is shared by every tag of the batch.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // A trailing run shorter than 7 bytes is ignored.
            for (int i = 0; i + 7 <= tags.Length; i += 7)
            {
                // Bytes 00 12 AB 34 become the ID 0012AB34, which is also the row's key for the
                // lookup below.
                string id = Hex(tags.Skip(i).Take(4));
                ListViewItem item = lvTags.Items[id];
                if (item == null)
                {
                    // Text is the row number, Count + 1, so numbering restarts after Clear.
                    item = lvTags.Items.Add(id, (lvTags.Items.Count + 1).ToString(), -1);
                    // Columns after the number: ID, battery, status, temperature, sightings
                    // starting at 0, last seen.
                    item.SubItems.AddRange(new[] { id, "", "", "", "0", "" });
                }
                item.SubItems[2].Text = tags[i + 4] + "%";
                item.SubItems[3].Text = tags[i + 5].ToString("X2");
                // The temperature byte is signed, so F6 shows as -10.
                item.SubItems[4].Text = ((sbyte)tags[i + 6]).ToString();
                // Counts each sighting until Recount sets it back to 0.
                item.SubItems[5].Text = (int.Parse(item.SubItems[5].Text) + 1).ToString();
                item.SubItems[6].Text = now;
                // Saves every sighting, not only new tags, subject to the no-duplicate box in
                // Store.
                if (chkSave.Checked) Store(id, now);
                ids.Add(id);
            }
            lblCount.Text = lvTags.Items.Count.ToString();
            // An empty batch shows the same text as reader status 1.
            Result(ids.Count > 0 ? S.Setting28 : S.Setting39);
            return ids;
        }

        static string Hex(IEnumerable<byte> bytes) => string.Concat(bytes.Select(b => b.ToString("X2")));

        void btnStart_Click(object sender, EventArgs e)
        {
            // Active mode first switches the reader to pushing reports; if that fails, nothing
            // starts.
            if (rbActive.Checked && Send(0x04, 1) == null) return;
            activeRunning = rbActive.Checked;
            running = timer.Enabled = true;
        }

        void btnStop_Click(object sender, EventArgs e)
        {
            running = false;
            // The timer keeps running while tracking is checked.
            timer.Enabled = chkTrack.Checked;
            // Switches pushing off only if it was on; activeRunning is cleared even when that
            // command fails.
            if (activeRunning && Send(0x04, 0) != null) Result(S.Setting28);
            activeRunning = false;
        }

        /// <summary>
        /// The timer runs while polling/draining or tracking needs it, and stops when neither does.
        /// </summary>
        void chkTrack_CheckedChanged(object sender, EventArgs e) => timer.Enabled = running || chkTrack.Checked;

        void timer_Tick(object sender, EventArgs e)
        {
            // In answer mode each 500 ms tick asks the reader with multi-tag identify.
            if (running && !activeRunning) Identify(0x11);
            if (activeRunning)
            {
                try
                {
                    // Drains only frames already waiting; a frame cut off mid-way makes Receive
                    // time out and lands in the catch.
                    while (tcp != null ? tcp.Available > 0 : port != null && port.BytesToRead > 0)
                    {
                        byte[] frame = Receive();
                        // Only multi-identify reports with status 0 are shown; the count byte
                        // after the status is skipped.
                        if (frame[2] == 0x11 && frame[4] == 0) ShowTags(Data(frame).Skip(1).ToArray());
                    }
                }
                catch (Exception)
                {
                    Result(S.Setting50);
                }
            }
            // Find sends its own multi identify, so tracking adds one more command per tick.
            if (chkTrack.Checked) Find();
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            lvTags.Items.Clear();
            // Row numbers restart at 1 because new rows are numbered from the item count.
            lblCount.Text = "0";
        }

        void btnRecount_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvTags.Items) item.SubItems[5].Text = "0";
        }

        void btnRandom_Click(object sender, EventArgs e)
        {
            // A single identify also updates the tag list and database through ShowTags.
            List<string> ids = Identify(0x10);
            if (ids != null && ids.Count > 0) txtTagId.Text = ids[0];
        }

        void btnRead_Click(object sender, EventArgs e)
        {
            if (!Number(txtLength, S.Setting30, out int length)) return;
            // The length goes after the ID and start address, as one byte.
            byte[] data = UserArea(0x20, (byte)length);
            if (data == null) return;
            txtRead.Text = Hex(data);
            Result(S.Setting28);
        }

        void btnWrite_Click(object sender, EventArgs e)
        {
            byte[] data = Bytes(txtWrite.Text);
            // Empty, odd-length or non-hex text is rejected before anything is sent.
            if (data == null) Result(S.Setting41 + S.Setting31);
            else if (UserArea(0x21, new[] { (byte)data.Length }.Concat(data).ToArray()) != null) Result(S.Setting28);
        }

        // Sends a user area command for the tag's ID and the start address, followed by the given bytes.
        byte[] UserArea(byte cmd, params byte[] rest)
        {
            byte[] id = Bytes(txtTagId.Text);
            // The ID must be exactly 8 hex digits, four bytes as ShowTags prints them.
            if (id == null || id.Length != 4)
            {
                Result(S.Setting41 + S.Setting24);
                return null;
            }
            if (!Number(txtStart, S.Setting29, out int start)) return null;
            // The start goes high byte first: 300 becomes 01 2C; only its low 16 bits are kept.
            return Send(cmd, id.Concat(new[] { (byte)(start >> 8), (byte)start }).Concat(rest).ToArray());
        }

        bool Number(TextBox box, string label, out int value)
        {
            // Leading and trailing blanks are allowed; on failure value is 0 and the label names
            // the bad box.
            if (int.TryParse(box.Text.Trim(), out value)) return true;
            Result(S.Setting41 + label);
            return false;
        }

        // Hex text to bytes; null when it is empty or not hex.
        static byte[] Bytes(string hex)
        {
            // Spaces are dropped, so 00 12 AB 34 and 0012ab34 give the same bytes.
            hex = hex.Replace(" ", "");
            if (hex.Length == 0 || hex.Length % 2 != 0 || !hex.All(Uri.IsHexDigit)) return null;
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new selectTag())
            {
                // Cancel leaves the current find list as it was.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                lvFind.Items.Clear();
                // Each row gets an empty second column for Find to fill.
                foreach (string id in dialog.Ids) lvFind.Items.Add(id).SubItems.Add("");
            }
        }

        void btnFind_Click(object sender, EventArgs e) => Find();

        void Find()
        {
            // With nothing to look for, no command is sent.
            if (lvFind.Items.Count == 0)
            {
                Result(S.Setting75);
                return;
            }
            // This also updates the tag list and the database through ShowTags.
            List<string> ids = Identify(0x11);
            if (ids == null) return;
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // IDs are compared as uppercase hex text, matching both Hex and the uppercased IDs
            // from selectTag; a tag not seen in this batch gets Setting76.
            foreach (ListViewItem item in lvFind.Items) item.SubItems[1].Text = ids.Contains(item.Text) ? now : S.Setting76;
        }

        /// <summary>
        /// Opens a new connection on each call and creates the table if it is missing; the caller
        /// disposes it.
        /// </summary>
        internal static SqliteConnection Db()
        {
            var db = new SqliteConnection("Data Source=" + dbPath);
            db.Open();
            Sql(db, "CREATE TABLE IF NOT EXISTS TagRecord (Id INTEGER PRIMARY KEY AUTOINCREMENT, TagID TEXT NOT NULL, Time TEXT NOT NULL)").ExecuteNonQuery();
            return db;
        }

        // A command whose values are the parameters @p0, @p1, ...
        internal static SqliteCommand Sql(SqliteConnection db, string sql, params object[] values)
        {
            SqliteCommand command = db.CreateCommand();
            command.CommandText = sql;
            // Values bind in order as @p0, @p1 and so on; a WHERE text given to List must use the
            // same names.
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        void Store(string id, string time)
        {
            using (var db = Db())
            {
                // With the no-duplicate box checked, an ID already stored anywhere in the table is
                // never stored again, whatever its time.
                if (chkNoDup.Checked && (long)Sql(db, "SELECT COUNT(*) FROM TagRecord WHERE TagID = @p0", id).ExecuteScalar() > 0) return;
                Sql(db, "INSERT INTO TagRecord (TagID, Time) VALUES (@p0, @p1)", id, time).ExecuteNonQuery();
            }
        }

        void btnAll_Click(object sender, EventArgs e) => List("");

        /// <summary>
        /// date(Time) takes the date part of the stored yyyy-MM-dd HH:mm:ss text; BETWEEN includes
        /// both days, and a start after the end finds nothing.
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e) =>
            List(" WHERE date(Time) BETWEEN @p0 AND @p1", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));

        void List(string where, params object[] values)
        {
            lvHistory.Items.Clear();
            using (var db = Db())
            using (SqliteDataReader reader = Sql(db, "SELECT Id, TagID, Time FROM TagRecord" + where + " ORDER BY Id", values).ExecuteReader())
            {
                while (reader.Read())
                    lvHistory.Items.Add(new ListViewItem(new[] { (lvHistory.Items.Count + 1).ToString(), reader.GetString(1), reader.GetString(2) }) { Tag = reader.GetInt64(0) });
            }
            lblHistoryCount.Text = lvHistory.Items.Count.ToString();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (ask(S.Setting65, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            using (var db = Db())
            {
                // A copy is iterated because removing an item changes SelectedItems.
                foreach (ListViewItem item in lvHistory.SelectedItems.Cast<ListViewItem>().ToList())
                {
                    // Only rows whose Id was loaded into the list are deleted.
                    Sql(db, "DELETE FROM TagRecord WHERE Id = @p0", item.Tag).ExecuteNonQuery();
                    item.Remove();
                }
            }
            lblHistoryCount.Text = lvHistory.Items.Count.ToString();
        }

        void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (ask(S.Setting64, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            using (var db = Db()) Sql(db, "DELETE FROM TagRecord").ExecuteNonQuery();
            lvHistory.Items.Clear();
            lblHistoryCount.Text = "0";
        }
    }
}
