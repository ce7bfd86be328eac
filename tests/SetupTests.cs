using System;
using System.IO;
using System.Windows.Forms;
using UV8D;
using Xunit;

namespace UV8D.Tests
{
    /// <summary>
    /// The editor (FormSetup) as FormMain opens it: each tab's edits reach DataList, survive
    /// File > Save then File > Open, and are shown again.
    /// </summary>
    public class SetupTests : IDisposable
    {
        readonly FormMain main;
        readonly FormSetup setup;
        const int Channels = 0x490;

        public SetupTests()
        {
            // Every test starts from default settings with no settings file, so nothing a previous
            // test chose carries over.
            Ui.Reset();
            main = Ui.StartMain();
            // StartMain waits until FormMain has created this editor, so the field is never null
            // here.
            setup = Ui.Field<FormSetup>(main, "formSetup");
        }

        public void Dispose()
        {
            Ui.Close(main);
        }

        T Get<T>(string name)
        {
            return Ui.Field<T>(setup, name);
        }

        DataGridView Grid(string name)
        {
            return Get<DataGridView>(name);
        }

        void Tab(int index)
        {
            Ui.Run(() => Get<TabControl>("tabControl").SelectedIndex = index);
        }

        /// <summary>Enters a cell, types the text and leaves the edit, as a user does.</summary>
        void Type(DataGridView grid, int col, int row, string text)
        {
            Ui.Run(() =>
            {
                grid.CurrentCell = grid[col, row];
                // BeginEdit(true) opens the editor with its text selected. A read-only cell fails
                // here rather than silently keeping its old value.
                Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "cell " + col + "," + row + " can't be edited");
                grid.EditingControl.Text = text;
                // EndEdit commits the text through the grid's own validation, the same path a
                // user's edit takes.
                grid.EndEdit();
            });
        }

        /// <summary>Enters a cell and picks an item from the drop-down that opens over it.</summary>
        void Pick(DataGridView grid, string combo, int col, int row, int index)
        {
            Ui.Run(() =>
            {
                grid.CurrentCell = grid[col, row];
                // The drop-down is a separate control that the grid shows over the current cell.
                // It only becomes visible once the cell is entered.
                ComboBox cmb = Get<ComboBox>(combo);
                Assert.True(cmb.Visible, combo + " did not open");
                cmb.SelectedIndex = index;
            });
        }

        string Cell(DataGridView grid, int col, int row)
        {
            return Ui.Run(() => Convert.ToString(grid[col, row].Value));
        }

        /// <summary>File > Save, clear, File > Open: the editor shows the file again.</summary>
        void SaveAndOpen()
        {
            string path = Path.GetTempFileName();
            string error;
            Assert.True(ShareData.WriteFile(path, out error), error);
            // Zeroing DataList between write and read proves the values that follow came from the
            // file, not from memory left over.
            Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);
            Assert.True(ShareData.ReadFile(path, out error), error);
            File.Delete(path);
            // Refreshes every tab from DataList, as FormMain does after File > Open.
            Ui.Call(main, "ChildLanguage");
        }

        void NewChannel(int row, string rx)
        {
            Tab(0);
            Type(Grid("dgvMain"), 0, row, rx);
        }

        [Fact]
        public void ChannelEdits()
        {
            DataGridView grid = Grid("dgvMain");
            NewChannel(2, "145.5");
            Type(grid, 1, 2, "146.1");
            Pick(grid, "cmb_Main", 2, 2, 1);
            Pick(grid, "cmb_Main", 4, 2, 0);
            Pick(grid, "cmb_Main", 5, 2, 0);
            Pick(grid, "cmb_Main", 6, 2, 1);
            Pick(grid, "cmb_Main", 7, 2, 0);
            Type(grid, 8, 2, "RPT1");
            // The texts are captured before the save so that, after reopening, the grid is
            // compared with what it showed, not only with the stored bytes.
            string[] shown = new string[9];
            for (int i = 0; i < 9; i++)
                shown[i] = Cell(grid, i, 2);
            Assert.Equal("145.50000", shown[0]);
            Assert.Equal("146.10000", shown[1]);
            // Channel records are 16 bytes each from Channels on. Row 2 starts at 0x490 + 32 =
            // 0x4B0.
            int b = Channels + 2 * 16;
            // RX 145.5 is stored as 14550000 = 0x00DE03F0, high byte first.
            Assert.Equal(new byte[] { 0x00, 0xDE, 0x03, 0xF0 }, Slice(b, 4));
            // A per-row byte table starts at 25217. Row 2's entry changes once the channel has
            // data.
            Assert.Equal(0x9E, ShareData.DataList[25217 + 2]);

            SaveAndOpen();
            for (int i = 0; i < 9; i++)
                Assert.Equal(shown[i], Cell(grid, i, 2));
            Assert.Equal("Low", shown[4]);
            Assert.Equal("Narrow", shown[5]);
            Assert.Equal("QT+DTMF", shown[6]);
            Assert.Equal("OFF", shown[7]);
            Assert.Equal("RPT1", shown[8]);
        }

        [Fact]
        public void ConfigurationEdits()
        {
            Tab(1);
            DataGridView left = Grid("dgvConfigurationLeft");
            DataGridView right = Grid("dgvConfigurationRight");
            Pick(left, "cmb_ConfigurationLeft", 0, 0, 1);
            Pick(left, "cmb_ConfigurationLeft", 0, 2, 1);
            Pick(right, "cmb_ConfigurationRight", 0, 3, 1);
            Type(right, 0, 10, "1234");
            Assert.Equal(1, ShareData.DataList[920]);
            Assert.Equal(1, ShareData.DataList[996]);
            // "1234" is stored as ASCII 0x31..0x34, and the unused bytes of the 6-byte field are
            // 0xFF.
            Assert.Equal(new byte[] { 0x31, 0x32, 0x33, 0x34, 0xFF, 0xFF }, Slice(0x3A2, 6));
            string[] shown = { Cell(left, 0, 0), Cell(left, 0, 2), Cell(right, 0, 3) };

            SaveAndOpen();
            Assert.Equal(shown, new[] { Cell(left, 0, 0), Cell(left, 0, 2), Cell(right, 0, 3) });
            Assert.Equal("1234", Cell(right, 0, 10));
            // the language row shows the drop-down's own text, so the drop-down opens on it
            Assert.Equal("ENGLISH", Cell(left, 0, 2));
            // Leaving the row and coming back opens the drop-down afresh on the reloaded value.
            Ui.Run(() => left.CurrentCell = left[0, 1]);
            Ui.Run(() => left.CurrentCell = left[0, 2]);
            Assert.Equal(1, Ui.Run(() => Get<ComboBox>("cmb_ConfigurationLeft").SelectedIndex));
        }

        [Fact]
        public void VfoEdits()
        {
            Tab(2);
            DataGridView settings = Grid("dgvVFOSetting");
            DataGridView mode = Grid("dgvVFOMode");
            Type(settings, 0, 0, "145.5");
            Pick(mode, "cmb_VFOMode", 1, 0, 1);
            // The VFO frequency at 0x400 uses the same encoding as a channel's RX: 145.5 gives
            // 0x00DE03F0.
            Assert.Equal(new byte[] { 0x00, 0xDE, 0x03, 0xF0 }, Slice(0x400, 4));
            Assert.Equal(1, ShareData.DataList[965]);
            string shownMode = Cell(mode, 1, 0);

            SaveAndOpen();
            Assert.Equal("145.50000", Cell(settings, 0, 0));
            Assert.Equal(shownMode, Cell(mode, 1, 0));
        }

        [Fact]
        public void KeyEdits()
        {
            Tab(3);
            Ui.Run(() =>
            {
                Get<ComboBox>("cmbPF2Long").SelectedIndex = 3;
                Get<ComboBox>("cmbPF2Slight").SelectedIndex = 5;
                Get<ComboBox>("cmbPF3Long").SelectedIndex = 1;
                Get<ComboBox>("cmbPF3Slight").SelectedIndex = 2;
            });
            // Long and slight presses share one byte, long in the high nibble and slight in the
            // low: 3 and 5 give 0x35.
            Assert.Equal(0x35, ShareData.DataList[961]);
            Assert.Equal(0x12, ShareData.DataList[962]);

            SaveAndOpen();
            Assert.Equal(new[] { 3, 5, 1, 2 }, Ui.Run(() => new[]
            {
                Get<ComboBox>("cmbPF2Long").SelectedIndex, Get<ComboBox>("cmbPF2Slight").SelectedIndex,
                Get<ComboBox>("cmbPF3Long").SelectedIndex, Get<ComboBox>("cmbPF3Slight").SelectedIndex
            }));
        }

        [Fact]
        public void ScanGroupEdits()
        {
            Tab(4);
            // Selecting index 299 needs the list filled, so the test waits until all 999 items are
            // in.
            Ui.WaitFor(() => Get<ComboBox>("cmbCHTo2").Items.Count == 999);
            Ui.Run(() =>
            {
                Get<RadioButton>("rdbScanA3").Checked = true;
                Get<RadioButton>("rdbScanB5").Checked = true;
                Get<ComboBox>("cmbCHFrom2").SelectedIndex = 9;
                Get<ComboBox>("cmbCHTo2").SelectedIndex = 299;
            });
            Assert.Equal(3, ShareData.DataList[993]);
            Assert.Equal(5, ShareData.DataList[994]);
            // Scan channels are stored as 1-based numbers, two bytes each, high byte first. Index
            // 9 gives CH-010 = 0x000A, and index 299 gives CH-300 = 0x012C.
            Assert.Equal(new byte[] { 0x00, 0x0A, 0x01, 0x2C }, Slice(4, 4));

            SaveAndOpen();
            Assert.True(Ui.Run(() => Get<RadioButton>("rdbScanA3").Checked && Get<RadioButton>("rdbScanB5").Checked));
            Assert.Equal("CH-010", Ui.Run(() => Get<ComboBox>("cmbCHFrom2").Text));
            Assert.Equal("CH-300", Ui.Run(() => Get<ComboBox>("cmbCHTo2").Text));
        }

        [Fact]
        public void CallEdits()
        {
            Tab(5);
            DataGridView grid = Grid("dgvCall");
            Type(grid, 0, 1, "12345");
            Type(grid, 1, 1, "AB");
            // Call records are 6 bytes each, so row 1 starts at +6. Digits are stored as their
            // values (1..5, not ASCII), padded with 0xFF.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 0xFF }, Slice(0x80 + 6, 6));
            // The name table stores ASCII letters padded with 0xFF.
            Assert.Equal(new byte[] { 0x41, 0x42, 0xFF, 0xFF, 0xFF, 0xFF }, Slice(0x100 + 6, 6));

            SaveAndOpen();
            Assert.Equal("12345", Cell(grid, 0, 1));
            Assert.Equal("AB", Cell(grid, 1, 1));
            // visiting the name and leaving it stores the same name
            Type(grid, 1, 1, Cell(grid, 1, 1));
            Assert.Equal(new byte[] { 0x41, 0x42, 0xFF, 0xFF, 0xFF, 0xFF }, Slice(0x100 + 6, 6));
        }

        [Fact]
        public void AniAndDisplayText()
        {
            Tab(3);
            TextBox sn = Get<TextBox>("txtDeviceSn");
            TextBox display = Get<TextBox>("txtDisplayEdit");
            Leave(sn, "1234");
            Leave(display, "HELLO");
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0x0F, 0xF0 }, Slice(0x3B2, 6));

            SaveAndOpen();
            Assert.Equal("1234", Ui.Run(() => sn.Text));
            Assert.Equal("HELLO", Ui.Run(() => display.Text));

            // a text of the full 16 bytes stays inside its field
            ShareData.DataList[0x391] = 0x5A;
            Leave(display, "ABCDEFGHIJKLMNOP");
            // An unchanged marker shows that no byte was written past the sixteenth.
            Assert.Equal(0x5A, ShareData.DataList[0x391]);
            SaveAndOpen();
            Assert.Equal("ABCDEFGHIJKLMNOP", Ui.Run(() => display.Text));
        }

        /// <summary>Types into a text box and moves the focus on, which saves it.</summary>
        void Leave(TextBox box, string text)
        {
            Ui.Run(() =>
            {
                box.Focus();
                box.Text = text;
                // Moving the focus away raises the text box's Leave, which stores its text.
                Get<ComboBox>("cmbPF2Long").Focus();
            });
        }

        [Fact]
        public void EditMenuCutCopyPasteClear()
        {
            DataGridView grid = Grid("dgvMain");
            NewChannel(0, "145.5");
            Type(grid, 8, 0, "ONE");
            NewChannel(1, "433.5");
            Type(grid, 8, 1, "TWO");

            // copy row 0 into the empty row 5
            Ui.Run(() => grid.CurrentCell = grid[0, 0]);
            Ui.Call(main, "menuEditCopy_Click", null, EventArgs.Empty);
            Ui.Run(() => grid.CurrentCell = grid[0, 5]);
            Ui.Call(main, "menuEditPaste_Click", null, EventArgs.Empty);
            // The pasted record must equal row 0's 16 bytes exactly.
            Assert.Equal(Slice(Channels, 16), Slice(Channels + 5 * 16, 16));
            Assert.Equal("ONE", Cell(grid, 8, 5));
            Assert.Equal("145.50000", Cell(grid, 0, 0));
            // the pasted channel's TX and name can be edited
            Type(grid, 1, 5, "146");
            Type(grid, 8, 5, "FIVE");
            Assert.Equal("FIVE", Cell(grid, 8, 5));

            // cut row 1 into row 6
            Ui.Run(() => grid.CurrentCell = grid[0, 1]);
            Ui.Call(main, "menuEditCut_Click", null, EventArgs.Empty);
            Ui.Run(() => grid.CurrentCell = grid[0, 6]);
            Ui.Call(main, "menuEditPaste_Click", null, EventArgs.Empty);
            Assert.Equal("TWO", Cell(grid, 8, 6));
            Assert.Equal("", Cell(grid, 0, 1));
            // The cut row's entry in the per-row table at 25217 returns to 0.
            Assert.Equal(0, ShareData.DataList[25217 + 1]);

            // clear a TX cell
            Ui.Run(() => grid.CurrentCell = grid[1, 6]);
            Ui.Call(main, "menuEditClear_Click", null, EventArgs.Empty);
            // Clearing TX puts the default 145.9375 into it, even though the row's RX is 433.5.
            Assert.Equal("145.93750", Cell(grid, 1, 6));
            // TX sits at bytes 4..7 of the record. 145.9375 gives 14593750 = 0x00DEAED6.
            Assert.Equal(new byte[] { 0x00, 0xDE, 0xAE, 0xD6 }, Slice(Channels + 6 * 16 + 4, 4));

            SaveAndOpen();
            Assert.Equal("FIVE", Cell(grid, 8, 5));
            Assert.Equal("433.50000", Cell(grid, 0, 6));
            Assert.Equal("", Cell(grid, 0, 1));
        }

        [Fact]
        public void ClearAndPasteOnAnOpenToneDropDown()
        {
            DataGridView grid = Grid("dgvMain");
            NewChannel(0, "145.5");
            Pick(grid, "cmb_Main", 2, 0, 10);
            Assert.NotEqual(0, ShareData.DataList[Channels + 8]);

            // the drop-down is still open on the tone when Clear is chosen
            Ui.Call(main, "menuEditClear_Click", null, EventArgs.Empty);
            Assert.Equal("None", Cell(grid, 2, 0));
            Assert.Equal(new byte[] { 0, 0 }, Slice(Channels + 8, 2));

            // paste row 0 (tone None) onto row 1, whose tone drop-down is open
            NewChannel(1, "146");
            Pick(grid, "cmb_Main", 2, 1, 10);
            Ui.Run(() => grid.CurrentCell = grid[0, 0]);
            Ui.Call(main, "menuEditCopy_Click", null, EventArgs.Empty);
            // The drop-down is opened again so that the paste lands while it is showing the old
            // tone.
            Pick(grid, "cmb_Main", 2, 1, 10);
            Ui.Call(main, "menuEditPaste_Click", null, EventArgs.Empty);
            Assert.Equal("None", Cell(grid, 2, 1));
            Assert.Equal(new byte[] { 0, 0 }, Slice(Channels + 16 + 8, 2));
        }

        [Fact]
        public void CommaFormatTextsKeepTheirValues()
        {
            // NumFormat 2 makes the editor use a comma as decimal mark once ChildLanguage
            // refreshes it.
            ShareData.NumFormat = 2;
            Ui.Call(main, "ChildLanguage");
            DataGridView grid = Grid("dgvMain");
            NewChannel(0, "145,5");
            Assert.Equal("145,50000", Cell(grid, 0, 0));

            // Clear on RX puts the default channel frequency
            Ui.Run(() => grid.CurrentCell = grid[0, 0]);
            Ui.Call(main, "menuEditClear_Click", null, EventArgs.Empty);
            Assert.Equal("145,93750", Cell(grid, 0, 0));
            // Retyping the shown text commits the comma text, so the stored bytes prove it was
            // read as 145.9375.
            Type(grid, 0, 0, Cell(grid, 0, 0));
            Assert.Equal(new byte[] { 0x00, 0xDE, 0xAE, 0xD6 }, Slice(Channels, 4));

            // a tone of 0 falls back to 60.0 Hz, stored in tenths with 0x80
            Ui.Run(() =>
            {
                grid.CurrentCell = grid[2, 0];
                Get<ComboBox>("cmb_Main").Text = "0";
                grid.Focus();
            });
            Assert.Equal("60,0", Cell(grid, 2, 0));
            // 600 tenths is 0x0258, and with 0x80 in the high byte it becomes 0x82 0x58.
            Assert.Equal(new byte[] { 0x82, 0x58 }, Slice(Channels + 8, 2));

            // an emptied VFO frequency takes its default
            Tab(2);
            Type(Grid("dgvVFOSetting"), 1, 0, "");
            Assert.Equal("136,02500", Cell(Grid("dgvVFOSetting"), 1, 0));
            // The default 136.025 gives 13602500 = 0x00CF8EC4.
            Assert.Equal(new byte[] { 0x00, 0xCF, 0x8E, 0xC4 }, Slice(0x440, 4));
        }

        [Fact]
        public void ReloadReplacesTheOpenEdit()
        {
            DataGridView grid = Grid("dgvMain");
            NewChannel(0, "145.5");
            string path = Path.GetTempFileName();
            string error;
            Assert.True(ShareData.WriteFile(path, out error), error);
            // The record as written to the file, taken before 146.1 changes DataList.
            byte[] saved = Slice(Channels, 16);
            Type(grid, 0, 0, "146.1");
            // An edit is left open while the file is read, as when a user opens a file mid-edit.
            Ui.Run(() => Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true)));

            // File > Open as FormMain does it, then the user leaves the cell
            Assert.True(ShareData.ReadFile(path, out error), error);
            File.Delete(path);
            Ui.Call(main, "ChildLanguage");
            // Leaving the cell must not write the stale 146.1 over the reloaded record.
            Ui.Run(() => grid.CurrentCell = grid[1, 0]);
            Assert.Equal(saved, Slice(Channels, 16));
            Assert.Equal("145.50000", Cell(grid, 0, 0));
        }

        static byte[] Slice(int start, int length)
        {
            byte[] part = new byte[length];
            Array.Copy(ShareData.DataList, start, part, 0, length);
            return part;
        }
    }
}
