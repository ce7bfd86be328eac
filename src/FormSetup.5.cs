using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        #region LoadQTDQT
        /// <summary>
        /// Fills the tone combo with a fixed list: index 0 is the off entry, indices 1 to 50 are
        /// the 50 analog tones, 51 to 164 are the 114 "N" codes, and 165 to 278 are the same 114
        /// codes with an "I" suffix, 279 items in all. Inserting, removing or reordering an entry
        /// shifts the index of every later item.
        /// </summary>
        private void LoadQTDQT(ComboBox cmb_Temp)
        {
            // The culture only picks the decimal separator for the analog tones. With NumFormat 1,
            // 67.0 is shown as "67.0"; with any other value it is "67,0".
            CultureInfo cinf = null;
            if (ShareData.NumFormat == 1)
            {
                cinf = new CultureInfo("zh-CN");
            }
            else
            {
                cinf = new CultureInfo("de-DE");
            }
            // Clearing first means repeated calls rebuild the list rather than append a second
            // copy.
            cmb_Temp.Items.Clear();
            // The off entry is always at index 0, but its text changes with the language. A match
            // on the text only works for the language that was active when the list was built.
            if (ShareData.English)
            {
                cmb_Temp.Items.Add("None");
            }
            else
            {
                cmb_Temp.Items.Add("关");
            }
            // "F1" always gives exactly one decimal, so whole values keep a trailing digit: 100.0
            // becomes "100.0" or "100,0", never "100".
            cmb_Temp.Items.Add((67.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((69.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((71.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((74.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((77.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((79.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((82.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((85.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((88.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((91.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((94.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((97.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((100.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((103.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((107.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((110.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((114.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((118.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((123.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((127.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((131.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((136.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((141.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((146.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((151.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((156.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((159.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((162.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((165.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((167.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((171.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((173.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((177.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((179.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((183.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((186.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((189.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((192.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((196.6).ToString("F1", cinf));
            cmb_Temp.Items.Add((199.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((203.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((206.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((210.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((218.1).ToString("F1", cinf));
            cmb_Temp.Items.Add((225.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((229.1).ToString("F1", cinf));
            cmb_Temp.Items.Add((233.6).ToString("F1", cinf));
            cmb_Temp.Items.Add((241.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((250.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((254.1).ToString("F1", cinf));
            // The code entries are plain strings, so they read the same under either number
            // format.
            cmb_Temp.Items.Add("D023N");
            cmb_Temp.Items.Add("D025N");
            cmb_Temp.Items.Add("D026N");
            cmb_Temp.Items.Add("D031N");
            cmb_Temp.Items.Add("D032N");
            cmb_Temp.Items.Add("D036N");
            cmb_Temp.Items.Add("D043N");
            cmb_Temp.Items.Add("D047N");
            cmb_Temp.Items.Add("D050N");
            cmb_Temp.Items.Add("D051N");
            cmb_Temp.Items.Add("D053N");
            cmb_Temp.Items.Add("D054N");
            cmb_Temp.Items.Add("D055N");
            cmb_Temp.Items.Add("D065N");
            cmb_Temp.Items.Add("D071N");
            cmb_Temp.Items.Add("D072N");
            cmb_Temp.Items.Add("D073N");
            cmb_Temp.Items.Add("D074N");
            cmb_Temp.Items.Add("D114N");
            cmb_Temp.Items.Add("D115N");
            cmb_Temp.Items.Add("D116N");
            cmb_Temp.Items.Add("D122N");
            cmb_Temp.Items.Add("D125N");
            cmb_Temp.Items.Add("D131N");
            cmb_Temp.Items.Add("D132N");
            cmb_Temp.Items.Add("D134N");
            cmb_Temp.Items.Add("D135N");
            cmb_Temp.Items.Add("D143N");
            cmb_Temp.Items.Add("D145N");
            cmb_Temp.Items.Add("D152N");
            cmb_Temp.Items.Add("D155N");
            cmb_Temp.Items.Add("D156N");
            cmb_Temp.Items.Add("D162N");
            cmb_Temp.Items.Add("D165N");
            cmb_Temp.Items.Add("D172N");
            cmb_Temp.Items.Add("D174N");
            cmb_Temp.Items.Add("D205N");
            cmb_Temp.Items.Add("D212N");
            cmb_Temp.Items.Add("D217N");
            cmb_Temp.Items.Add("D223N");
            cmb_Temp.Items.Add("D225N");
            cmb_Temp.Items.Add("D226N");
            cmb_Temp.Items.Add("D243N");
            cmb_Temp.Items.Add("D244N");
            cmb_Temp.Items.Add("D245N");
            cmb_Temp.Items.Add("D246N");
            cmb_Temp.Items.Add("D251N");
            cmb_Temp.Items.Add("D252N");
            cmb_Temp.Items.Add("D254N");
            cmb_Temp.Items.Add("D255N");
            cmb_Temp.Items.Add("D261N");
            cmb_Temp.Items.Add("D263N");
            cmb_Temp.Items.Add("D265N");
            cmb_Temp.Items.Add("D266N");
            cmb_Temp.Items.Add("D271N");
            cmb_Temp.Items.Add("D274N");
            cmb_Temp.Items.Add("D305N");
            cmb_Temp.Items.Add("D306N");
            cmb_Temp.Items.Add("D311N");
            cmb_Temp.Items.Add("D315N");
            cmb_Temp.Items.Add("D325N");
            cmb_Temp.Items.Add("D331N");
            cmb_Temp.Items.Add("D332N");
            cmb_Temp.Items.Add("D343N");
            cmb_Temp.Items.Add("D345N");
            cmb_Temp.Items.Add("D346N");
            cmb_Temp.Items.Add("D351N");
            cmb_Temp.Items.Add("D356N");
            cmb_Temp.Items.Add("D364N");
            cmb_Temp.Items.Add("D365N");
            cmb_Temp.Items.Add("D371N");
            cmb_Temp.Items.Add("D411N");
            cmb_Temp.Items.Add("D412N");
            cmb_Temp.Items.Add("D413N");
            cmb_Temp.Items.Add("D423N");
            cmb_Temp.Items.Add("D425N");
            cmb_Temp.Items.Add("D431N");
            cmb_Temp.Items.Add("D432N");
            cmb_Temp.Items.Add("D445N");
            cmb_Temp.Items.Add("D446N");
            cmb_Temp.Items.Add("D452N");
            cmb_Temp.Items.Add("D454N");
            cmb_Temp.Items.Add("D455N");
            cmb_Temp.Items.Add("D462N");
            cmb_Temp.Items.Add("D464N");
            cmb_Temp.Items.Add("D465N");
            cmb_Temp.Items.Add("D466N");
            cmb_Temp.Items.Add("D503N");
            cmb_Temp.Items.Add("D506N");
            cmb_Temp.Items.Add("D516N");
            cmb_Temp.Items.Add("D523N");
            cmb_Temp.Items.Add("D526N");
            cmb_Temp.Items.Add("D532N");
            cmb_Temp.Items.Add("D534N");
            cmb_Temp.Items.Add("D546N");
            cmb_Temp.Items.Add("D565N");
            cmb_Temp.Items.Add("D606N");
            cmb_Temp.Items.Add("D612N");
            cmb_Temp.Items.Add("D624N");
            cmb_Temp.Items.Add("D627N");
            cmb_Temp.Items.Add("D631N");
            cmb_Temp.Items.Add("D632N");
            cmb_Temp.Items.Add("D645N");
            cmb_Temp.Items.Add("D654N");
            cmb_Temp.Items.Add("D662N");
            cmb_Temp.Items.Add("D664N");
            cmb_Temp.Items.Add("D703N");
            cmb_Temp.Items.Add("D712N");
            cmb_Temp.Items.Add("D723N");
            cmb_Temp.Items.Add("D731N");
            cmb_Temp.Items.Add("D732N");
            cmb_Temp.Items.Add("D734N");
            cmb_Temp.Items.Add("D743N");
            cmb_Temp.Items.Add("D754N");
            // This block repeats the "N" block's codes in the same order, with only the suffix
            // changed. Item i here pairs with item i - 114 above, for example 165 with 51.
            cmb_Temp.Items.Add("D023I");
            cmb_Temp.Items.Add("D025I");
            cmb_Temp.Items.Add("D026I");
            cmb_Temp.Items.Add("D031I");
            cmb_Temp.Items.Add("D032I");
            cmb_Temp.Items.Add("D036I");
            cmb_Temp.Items.Add("D043I");
            cmb_Temp.Items.Add("D047I");
            cmb_Temp.Items.Add("D050I");
            cmb_Temp.Items.Add("D051I");
            cmb_Temp.Items.Add("D053I");
            cmb_Temp.Items.Add("D054I");
            cmb_Temp.Items.Add("D055I");
            cmb_Temp.Items.Add("D065I");
            cmb_Temp.Items.Add("D071I");
            cmb_Temp.Items.Add("D072I");
            cmb_Temp.Items.Add("D073I");
            cmb_Temp.Items.Add("D074I");
            cmb_Temp.Items.Add("D114I");
            cmb_Temp.Items.Add("D115I");
            cmb_Temp.Items.Add("D116I");
            cmb_Temp.Items.Add("D122I");
            cmb_Temp.Items.Add("D125I");
            cmb_Temp.Items.Add("D131I");
            cmb_Temp.Items.Add("D132I");
            cmb_Temp.Items.Add("D134I");
            cmb_Temp.Items.Add("D135I");
            cmb_Temp.Items.Add("D143I");
            cmb_Temp.Items.Add("D145I");
            cmb_Temp.Items.Add("D152I");
            cmb_Temp.Items.Add("D155I");
            cmb_Temp.Items.Add("D156I");
            cmb_Temp.Items.Add("D162I");
            cmb_Temp.Items.Add("D165I");
            cmb_Temp.Items.Add("D172I");
            cmb_Temp.Items.Add("D174I");
            cmb_Temp.Items.Add("D205I");
            cmb_Temp.Items.Add("D212I");
            cmb_Temp.Items.Add("D217I");
            cmb_Temp.Items.Add("D223I");
            cmb_Temp.Items.Add("D225I");
            cmb_Temp.Items.Add("D226I");
            cmb_Temp.Items.Add("D243I");
            cmb_Temp.Items.Add("D244I");
            cmb_Temp.Items.Add("D245I");
            cmb_Temp.Items.Add("D246I");
            cmb_Temp.Items.Add("D251I");
            cmb_Temp.Items.Add("D252I");
            cmb_Temp.Items.Add("D254I");
            cmb_Temp.Items.Add("D255I");
            cmb_Temp.Items.Add("D261I");
            cmb_Temp.Items.Add("D263I");
            cmb_Temp.Items.Add("D265I");
            cmb_Temp.Items.Add("D266I");
            cmb_Temp.Items.Add("D271I");
            cmb_Temp.Items.Add("D274I");
            cmb_Temp.Items.Add("D305I");
            cmb_Temp.Items.Add("D306I");
            cmb_Temp.Items.Add("D311I");
            cmb_Temp.Items.Add("D315I");
            cmb_Temp.Items.Add("D325I");
            cmb_Temp.Items.Add("D331I");
            cmb_Temp.Items.Add("D332I");
            cmb_Temp.Items.Add("D343I");
            cmb_Temp.Items.Add("D345I");
            cmb_Temp.Items.Add("D346I");
            cmb_Temp.Items.Add("D351I");
            cmb_Temp.Items.Add("D356I");
            cmb_Temp.Items.Add("D364I");
            cmb_Temp.Items.Add("D365I");
            cmb_Temp.Items.Add("D371I");
            cmb_Temp.Items.Add("D411I");
            cmb_Temp.Items.Add("D412I");
            cmb_Temp.Items.Add("D413I");
            cmb_Temp.Items.Add("D423I");
            cmb_Temp.Items.Add("D425I");
            cmb_Temp.Items.Add("D431I");
            cmb_Temp.Items.Add("D432I");
            cmb_Temp.Items.Add("D445I");
            cmb_Temp.Items.Add("D446I");
            cmb_Temp.Items.Add("D452I");
            cmb_Temp.Items.Add("D454I");
            cmb_Temp.Items.Add("D455I");
            cmb_Temp.Items.Add("D462I");
            cmb_Temp.Items.Add("D464I");
            cmb_Temp.Items.Add("D465I");
            cmb_Temp.Items.Add("D466I");
            cmb_Temp.Items.Add("D503I");
            cmb_Temp.Items.Add("D506I");
            cmb_Temp.Items.Add("D516I");
            cmb_Temp.Items.Add("D523I");
            cmb_Temp.Items.Add("D526I");
            cmb_Temp.Items.Add("D532I");
            cmb_Temp.Items.Add("D534I");
            cmb_Temp.Items.Add("D546I");
            cmb_Temp.Items.Add("D565I");
            cmb_Temp.Items.Add("D606I");
            cmb_Temp.Items.Add("D612I");
            cmb_Temp.Items.Add("D624I");
            cmb_Temp.Items.Add("D627I");
            cmb_Temp.Items.Add("D631I");
            cmb_Temp.Items.Add("D632I");
            cmb_Temp.Items.Add("D645I");
            cmb_Temp.Items.Add("D654I");
            cmb_Temp.Items.Add("D662I");
            cmb_Temp.Items.Add("D664I");
            cmb_Temp.Items.Add("D703I");
            cmb_Temp.Items.Add("D712I");
            cmb_Temp.Items.Add("D723I");
            cmb_Temp.Items.Add("D731I");
            cmb_Temp.Items.Add("D732I");
            cmb_Temp.Items.Add("D734I");
            cmb_Temp.Items.Add("D743I");
            cmb_Temp.Items.Add("D754I");
        }
        #endregion //LoadQTDQT

        #region EditCell
        /// <summary>
        /// Opens or hides the in-place drop-down over the current cell of one of six grids. index
        /// picks the grid and combo pair: 0 main, 1 configuration left, 2 configuration right, 3
        /// VFO mode, 4 VFO channel, 5 VFO setting. Any other index, or a null grid, does nothing.
        /// </summary>
        private void EditCell(DataGridView dgv_Temp, int index)
        {
            if (dgv_Temp == null)
            {
                return;
            }
            if (index < 0 || index > 5)
            {
                return;
            }
            // With no current cell, only the main grid does any work. It checks the value of the
            // last cell it remembered, then sets the row and column to -1, so the same cell is not
            // checked twice and the check is skipped until a new cell is recorded. The other grids
            // just return.
            if (dgv_Temp.CurrentCell == null)
            {
                if (index == 0 && mainRow >= 0 && mainColumn >= 0)
                {
                    string strValue = "";
                    // A null cell value is checked as an empty string rather than skipped.
                    if (dgv_Temp[mainColumn, mainRow].Value != null)
                    {
                        strValue = dgv_Temp[mainColumn, mainRow].Value.ToString();
                    }
                    CheckValue(mainRow, mainColumn, strValue);
                    mainRow = -1;
                    mainColumn = -1;
                }
                return;
            }
            try
            {
                switch(index)
                {
                    case 0:
                        // Moving to another row hides the drop-down left over from the previous
                        // row before the new cell is looked at. A move within the same row leaves
                        // it up, to be repositioned or hidden below.
                        if (mainRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }
                        // Row and column are stored even when no drop-down opens. A later call
                        // with no current cell then checks whatever cell was selected last.
                        mainRow = dgv_Temp.CurrentCell.RowIndex;
                        mainColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // In the main grid only columns 2 to 7 get a drop-down.
                        if (mainColumn >= 2 && mainColumn <= 7)
                        {
                            // This looks at column 0 of dgvMain, not of dgv_Temp. A row whose
                            // first cell is null or empty gets no drop-down, and the method
                            // returns without hiding one already visible in the same row.
                            if (dgvMain[0, mainRow].Value == null ||
                                dgvMain[0, mainRow].Value.ToString() == "")
                            {
                                return;
                            }
                            // cutOverflow false gives the whole cell's bounds even when the cell
                            // is partly scrolled out. A cell that is not displayed at all yields
                            // an empty rectangle, which would size the combo to zero.
                            Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            // The list is loaded before Text is set, so the cell's current value
                            // can match one of the fresh items.
                            LoadComboBox(cmb_Main, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_Main.Text = selectStr;
                            cmb_Main.Left = Mr1.Left;
                            cmb_Main.Top = Mr1.Top;
                            cmb_Main.Width = Mr1.Width;
                            cmb_Main.Height = Mr1.Height;
                            dgv_Temp.Focus();
                            // The combo is made visible before Focus is called, because a hidden
                            // control cannot take focus.
                            cmb_Main.Visible = true;
                            cmb_Main.Focus();
                        }
                        else
                        {
                            // On a column with no drop-down, a visible combo is hidden and focus
                            // goes back to the grid so typing reaches the grid.
                            if (cmb_Main.Visible == true)
                            {
                                cmb_Main.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    case 1:
                        if (configurationLeftRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationLeftRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationLeftColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // In the left configuration grid only column 0 gets a drop-down, on every
                        // row.
                        if (configurationLeftColumn == 0)
                        {
                            Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_ConfigurationLeft, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_ConfigurationLeft.Text = selectStr;
                            cmb_ConfigurationLeft.Left = Mr1.Left;
                            cmb_ConfigurationLeft.Top = Mr1.Top;
                            cmb_ConfigurationLeft.Width = Mr1.Width;
                            cmb_ConfigurationLeft.Height = Mr1.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationLeft.Visible = true;
                            cmb_ConfigurationLeft.Focus();
                        }
                        else
                        {
                            if (cmb_ConfigurationLeft.Visible == true)
                            {
                                cmb_ConfigurationLeft.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    case 2:
                        if (configurationRightRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationRightRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationRightColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // In the right configuration grid only column 0 of rows 0 to 9 gets a
                        // drop-down. Later rows behave like other columns and hide it.
                        if (configurationRightColumn == 0 && configurationRightRow <= 9)
                        {
                            Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_ConfigurationRight, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_ConfigurationRight.Text = selectStr;
                            cmb_ConfigurationRight.Left = Mr1.Left;
                            cmb_ConfigurationRight.Top = Mr1.Top;
                            cmb_ConfigurationRight.Width = Mr1.Width;
                            cmb_ConfigurationRight.Height = Mr1.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationRight.Visible = true;
                            cmb_ConfigurationRight.Focus();
                        }
                        else
                        {
                            if (cmb_ConfigurationRight.Visible == true)
                            {
                                cmb_ConfigurationRight.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    case 3:
                        if (VFOModeRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOModeRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOModeColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Columns 0 and 1 of the VFO mode grid get a drop-down.
                        if (VFOModeColumn == 0 || VFOModeColumn == 1)
                        {
                            Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOMode, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_VFOMode.Text = selectStr;
                            cmb_VFOMode.Left = Mr1.Left;
                            cmb_VFOMode.Top = Mr1.Top;
                            cmb_VFOMode.Width = Mr1.Width;
                            cmb_VFOMode.Height = Mr1.Height;
                            dgv_Temp.Focus();
                            cmb_VFOMode.Visible = true;
                            cmb_VFOMode.Focus();
                        }
                        else
                        {
                            if (cmb_VFOMode.Visible == true)
                            {
                                cmb_VFOMode.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    case 4:
                        if (VFOChRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOChRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOChColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Columns 0 and 1 of the VFO channel grid get a drop-down.
                        if (VFOChColumn == 0 || VFOChColumn == 1)
                        {
                            Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOCh, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_VFOCh.Text = selectStr;
                            cmb_VFOCh.Left = Mr1.Left;
                            cmb_VFOCh.Top = Mr1.Top;
                            cmb_VFOCh.Width = Mr1.Width;
                            cmb_VFOCh.Height = Mr1.Height;
                            dgv_Temp.Focus();
                            cmb_VFOCh.Visible = true;
                            cmb_VFOCh.Focus();
                        }
                        else
                        {
                            if (cmb_VFOCh.Visible == true)
                            {
                                cmb_VFOCh.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    case 5:
                        if (VFOSettingRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOSettingRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOSettingColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Rows 0 and 1 of the VFO setting grid never get a drop-down. Only rows
                        // from 2 on, in columns 0 or 1, open one.
                        if (VFOSettingRow > 1)
                        {
                            if (VFOSettingColumn == 0 || VFOSettingColumn == 1)
                            {
                                Rectangle Mr1 = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                                LoadComboBox(cmb_VFOSetting, index);

                                string selectStr = "";
                                if (dgv_Temp.CurrentCell.Value != null)
                                {
                                    selectStr = dgv_Temp.CurrentCell.Value.ToString();
                                }
                                cmb_VFOSetting.Text = selectStr;
                                cmb_VFOSetting.Left = Mr1.Left;
                                cmb_VFOSetting.Top = Mr1.Top;
                                cmb_VFOSetting.Width = Mr1.Width;
                                cmb_VFOSetting.Height = Mr1.Height;
                                dgv_Temp.Focus();
                                cmb_VFOSetting.Visible = true;
                                cmb_VFOSetting.Focus();
                                // This break leaves the switch, so the hide step below runs only
                                // when no drop-down was opened.
                                break;
                            }
                        }
                        // This is reached for rows 0 and 1 and for columns other than 0 and 1.
                        if (cmb_VFOSetting.Visible == true)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure while positioning or loading is reported as a message and not
                // rethrown. The combo may be left loaded or moved but not shown, and the stored
                // row and column keep the new cell.
                ShowInfo(ex.Message);
            }
        }
        #endregion //EditCell
    }
}
