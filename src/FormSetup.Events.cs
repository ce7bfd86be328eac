/*
 * Event handlers for a settings form that turn grid, combo box, radio button and text box edits
 * into writes on the shared byte array ShareData.DataList, mostly at fixed indices or at packed
 * bit fields within one byte. Entering or clicking a cell in a grid calls EditCell with a number
 * for that grid. The row and column fields that the handlers then test are not assigned in this
 * file, except callRow and callColumn. A grid's companion combo box is hidden when the grid
 * scrolls or the box loses focus. Its SelectedIndexChanged handler writes the chosen index into
 * the byte that belongs to the current cell and copies the box text back into that cell. Text
 * cells are checked key by key and handed to CheckValue, JudgeValue, SaveName, SaveCode or
 * SavePassword when editing ends.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
	public partial class FormSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// The cell value is sent to JudgeValue only when VFOSettingRow is 0 or 1, the same rows
		/// whose editor gets the numeric key filter. The grid's own e.RowIndex and e.ColumnIndex go
		/// along with the value.
		/// </summary>
		private void dgvVFOSetting_CellEndEdit( object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A cell whose value is null reaches JudgeValue as an empty string rather than as
			// null.
			string strValue = "";

			// The branch depends on the VFOSettingRow field, not on e.RowIndex, so it relies on
			// that field already naming the cell that was just edited.
			if (VFOSettingRow == 0 || VFOSettingRow == 1)
			{
				if (((DataGridView)sender).CurrentCell != null &&
					((DataGridView )sender).CurrentCell.Value != null)
				{
					strValue = ((DataGridView )sender).CurrentCell.Value.ToString();
				}

				JudgeValue(e.RowIndex, e.ColumnIndex, strValue);
			}
		}

		private void dgvVFOMode_EditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
		}

		private void dgvVFOCh_EditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
		}

		/// <summary>
		/// A DataGridView reuses one text editing control across many cells. The KeyPress filter is
		/// therefore removed first and then added back only for rows 0 and 1. Without the removal,
		/// every edit would add one more handler, and rows 2 and up would keep the numeric filter
		/// from an earlier edit.
		/// </summary>
		private void dgvVFOSetting_EditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl;

			if (e.Control is DataGridViewTextBoxEditingControl)
			{
                DataGridView dataGridView = (DataGridView)sender;
                dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

				if (VFOSettingRow == 0 || VFOSettingRow == 1)
				{
					dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				}
			}
		}

		/// <summary>
		/// Scrolling the VFO mode grid only hides its combo box. This handler does nothing else.
		/// </summary>
		private void dgvVFOMode_Scroll( object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOMode.Visible = false;
		}

		private void dgvVFOCh_Scroll( object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOCh.Visible = false;
		}

		private void dgvVFOSetting_Scroll( object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			cmb_VFOSetting.Visible = false;
		}

		/// <summary>
		/// The VFO grids call EditCell both here and in their CellClick handlers.
		/// CurrentCellChanged does not fire when the user clicks the cell that is already current,
		/// so the click handler covers that case. The number passed (3, 4 or 5) tells EditCell
		/// which grid called it.
		/// </summary>
		private void dgvVFOMode_CurrentCellChanged( object sender, System.EventArgs e)
		{
			EditCell(dgvVFOMode, 3);
		}

		private void dgvVFOCh_CurrentCellChanged( object sender, System.EventArgs e)
		{
			EditCell(dgvVFOCh, 4);
		}

		private void dgvVFOSetting_CurrentCellChanged( object sender, System.EventArgs e)
		{
			EditCell(dgvVFOSetting, 5);
		}

		/// <summary>
		/// The main grid is passed to EditCell with the number 0, the same as in
		/// dgvMain_CurrentCellChanged, so a click on the current cell is handled like moving to a
		/// new cell.
		/// </summary>
		private void dgvMain_CellClick( object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			EditCell(dgvMain, 0);
		}

		/// <summary>
		/// The handler chooses its action by the mainColumn field. Columns 0 and 1 go through
		/// CheckValue. Column 8 is stored as a name through SaveName. Other columns are written by
		/// cmb_Main_SelectedIndexChanged instead.
		/// </summary>
		private void dgvMain_CellEndEdit( object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			string strValue = "";

			if (mainColumn == 0 || mainColumn == 1)
			{
				if (((DataGridView)sender).CurrentCell != null &&
					((DataGridView )sender).CurrentCell.Value != null)
				{
					strValue = ((DataGridView )sender).CurrentCell.Value.ToString();
				}

				CheckValue(e.RowIndex, e.ColumnIndex, strValue);
			}

			// This is a separate if, not an else, but mainColumn cannot be both 0 or 1 and 8, so
			// at most one save runs per edit.
			if (mainColumn == 8)
			{
				strValue = "";

				if (((DataGridView)sender).CurrentCell != null &&
					((DataGridView )sender).CurrentCell.Value != null)
				{
					strValue = ((DataGridView )sender).CurrentCell.Value.ToString();
				}

				// The last argument of SaveName is 0 here, 1 for the call grid's name column and 2
				// for the display text box. Only that value tells the three sources apart.
				SaveName(e.RowIndex, e.ColumnIndex, strValue, 0);
			}
		}

		/// <summary>
		/// The editor is set up per column. Columns 0 and 1 get the numeric filter. Column 8 gets a
		/// limit of 8 characters before the text ever reaches SaveName.
		/// </summary>
		private void dgvMain_EditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl;

			if (e.Control is DataGridViewTextBoxEditingControl)
			{
                DataGridView dataGridView = (DataGridView)sender;
                dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                // The handler is unhooked before the conditional hook for the same reason as in
                // the VFO grid. The shared editing control would otherwise collect one more copy
                // of the filter on each edit.
                dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

				if (mainColumn == 0 || mainColumn == 1)
				{
					dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
				}

				if (mainColumn == 8)
				{
					dataGridViewTextBoxEditingControl.MaxLength = 8;
				}
			}
		}

        /// <summary>
        /// Key filter shared by the grid text editors. It lets through digits, backspace (character
        /// code 8) and one decimal separator chosen by ShareData.NumFormat. Setting e.Handled to
        /// true drops the key.
        /// </summary>
        private void dataGridViewTextBox_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char ch = '\0';

            // NumFormat 1 allows '.' and NumFormat 2 allows ','. Any other value leaves ch as
            // '\0', so only digits and backspace pass in practice.
            if (ShareData.NumFormat == 1)
            {
                ch = '.';
            }
            else if (ShareData.NumFormat == 2)
            {
                ch = ',';
            }

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == ch)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void dgvMain_Scroll( object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            cmb_Main.Visible = false;
        }

        /// <summary>
        /// Moving the current cell in the main grid calls EditCell and then switches the edit mode.
        /// Row index 998 starts editing on a keystroke. Every other row starts editing as soon as
        /// the cell is entered.
        /// </summary>
        private void dgvMain_CurrentCellChanged( object sender, System.EventArgs e)
        {
            EditCell(dgvMain, 0);

            // mainRow is tested after EditCell has run, so this test uses whatever value that call
            // left in the field.
            if (mainRow == 998)
            {
                dgvMain.EditMode = DataGridViewEditMode.EditOnKeystroke;
            }
            else
            {
                dgvMain.EditMode = DataGridViewEditMode.EditOnEnter;
            }
        }

		/// <summary>
		/// The selected index is stored as the whole of DataList[961]. byte.Parse of the index text
		/// accepts only 0 to 255. The PF2 handlers below write only the high or only the low half
		/// of this same byte.
		/// </summary>
		private void cmbPF1DEFI_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			ShareData.DataList[961] = byte.Parse(cmbPF1DEFI.SelectedIndex.ToString());
		}

		/// <summary>
		/// The serial number is saved only when the text box loses focus, with leading and trailing
		/// spaces trimmed. Typing alone does not save it.
		/// </summary>
		private void txtDeviceSn_Leave( object sender, System.EventArgs e)
		{
			SaveSn(txtDeviceSn.Text.Trim());
		}

		/// <summary>
		/// The serial number box accepts digits and backspace only, with no decimal separator. This
		/// is stricter than the grid filter.
		/// </summary>
		private void txtDeviceSn_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

        /// <summary>
        /// The call grid saves by column. Column 0 goes to SaveCode and column 1 goes to SaveName
        /// with source 1. callColumn is set by dgvCall_CurrentCellChanged, not by EditCell.
        /// </summary>
        private void dgvCall_CellEndEdit( object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string strValue = "";

            if (callColumn == 0)
            {
                if (((DataGridView)sender).CurrentCell != null &&
                    ((DataGridView)sender).CurrentCell.Value != null)
                {
                    strValue = ((DataGridView)sender).CurrentCell.Value.ToString();
                }

                // As in the other grids, a null cell value is passed on as an empty string.
                SaveCode(e.RowIndex, e.ColumnIndex, strValue);
            }

            if (callColumn == 1)
            {
                strValue = "";

                if (((DataGridView)sender).CurrentCell != null &&
                    ((DataGridView)sender).CurrentCell.Value != null)
                {
                    strValue = ((DataGridView)sender).CurrentCell.Value.ToString();
                }

                SaveName(e.RowIndex, e.ColumnIndex, strValue, 1);
            }
        }

        /// <summary>
        /// Every call grid editor is limited to 6 characters. Only column 0 also gets the numeric
        /// key filter, which is removed first so that column 1 edits take free text.
        /// </summary>
        private void dgvCall_EditingControlShowing( object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl;

            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dataGridView = (DataGridView)sender;
                dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                dataGridViewTextBoxEditingControl.MaxLength = 6;
                dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

                if (callColumn == 0)
                {
                    dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// The current cell becomes null when the grid loses its selection, so the handler returns
        /// early instead of reading RowIndex from a null cell. The two fields it sets drive the
        /// editing setup and the save that follow.
        /// </summary>
        private void dgvCall_CurrentCellChanged( object sender, System.EventArgs e)
        {
            if (dgvCall.CurrentCell == null)
            {
                return;
            }

            callRow = dgvCall.CurrentCell.RowIndex;
            callColumn = dgvCall.CurrentCell.ColumnIndex;
        }

		/// <summary>
		/// Closing is cancelled unless ShareData.ExitApp is true, so the user closing the window
		/// leaves this form open until that flag is set.
		/// </summary>
		private void FormSetup_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (ShareData.ExitApp == false)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// CheckedChanged fires on the radio button being cleared as well as on the one being set.
		/// The Checked test makes only the newly chosen button call SaveScan. The first argument is
		/// 0 for the "ALL" buttons and 1 to 10 for the numbered ones. The second is 1 for the A
		/// buttons and 2 for the B buttons.
		/// </summary>
		private void rdbScanAALL_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanAALL.Checked == true)
			{
				// For example, choosing rdbScanB7 calls SaveScan(7, 2), and choosing rdbScanAALL
				// calls SaveScan(0, 1).
				SaveScan(0, 1);
			}
		}

		private void rdbScanBALL_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanBALL.Checked == true)
			{
				SaveScan(0, 2);
			}
		}

		private void rdbScanA1_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA1.Checked == true)
			{
				SaveScan(1, 1);
			}
		}

		private void rdbScanB1_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB1.Checked == true)
			{
				SaveScan(1, 2);
			}
		}

		private void rdbScanA2_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA2.Checked == true)
			{
				SaveScan(2, 1);
			}
		}

		private void rdbScanB2_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB2.Checked == true)
			{
				SaveScan(2, 2);
			}
		}

		private void rdbScanA3_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA3.Checked == true)
			{
				SaveScan(3, 1);
			}
		}

		private void rdbScanB3_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB3.Checked == true)
			{
				SaveScan(3, 2);
			}
		}

		private void rdbScanA4_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA4.Checked == true)
			{
				SaveScan(4, 1);
			}
		}

		private void rdbScanB4_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB4.Checked == true)
			{
				SaveScan(4, 2);
			}
		}

		private void rdbScanA5_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA5.Checked == true)
			{
				SaveScan(5, 1);
			}
		}

		private void rdbScanB5_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB5.Checked == true)
			{
				SaveScan(5, 2);
			}
		}

		private void rdbScanA6_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA6.Checked == true)
			{
				SaveScan(6, 1);
			}
		}

		private void rdbScanB6_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB6.Checked == true)
			{
				SaveScan(6, 2);
			}
		}

		private void rdbScanA7_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA7.Checked == true)
			{
				SaveScan(7, 1);
			}
		}

		private void rdbScanB7_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB7.Checked == true)
			{
				SaveScan(7, 2);
			}
		}

		private void rdbScanA8_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA8.Checked == true)
			{
				SaveScan(8, 1);
			}
		}

		private void rdbScanB8_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB8.Checked == true)
			{
				SaveScan(8, 2);
			}
		}

		private void rdbScanA9_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA9.Checked == true)
			{
				SaveScan(9, 1);
			}
		}

		private void rdbScanB9_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB9.Checked == true)
			{
				SaveScan(9, 2);
			}
		}

		private void rdbScanA10_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanA10.Checked == true)
			{
				SaveScan(10, 1);
			}
		}

		private void rdbScanB10_CheckedChanged( object sender, System.EventArgs e)
		{
			if (rdbScanB10.Checked == true)
			{
				SaveScan(10, 2);
			}
		}

		/// <summary>
		/// Each combo box holds CH-001 to CH-999, so SelectedIndex + 1 is the channel number.
		/// Picking CH-005 (index 4) sends 5. The second argument is the range index counted from 0,
		/// so range 1 is 0 and range 10 is 9. The third argument is 1 for the "from" end and 2 for
		/// the "to" end.
		/// </summary>
		private void cmbCHFrom1_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			// ushort.Parse of the index text gives 1 to 999 for a real selection.
			SaveScanChannel(ushort.Parse((cmbCHFrom1.SelectedIndex + 1).ToString()), 0, 1);
		}

		private void cmbCHTo1_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo1.SelectedIndex + 1).ToString()), 0, 2);
		}

		private void cmbCHFrom2_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom2.SelectedIndex + 1).ToString()), 1, 1);
		}

		private void cmbCHTo2_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo2.SelectedIndex + 1).ToString()), 1, 2);
		}

		private void cmbCHFrom3_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom3.SelectedIndex + 1).ToString()), 2, 1);
		}

		private void cmbCHTo3_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo3.SelectedIndex + 1).ToString()), 2, 2);
		}

		private void cmbCHFrom4_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom4.SelectedIndex + 1).ToString()), 3, 1);
		}

		private void cmbCHTo4_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo4.SelectedIndex + 1).ToString()), 3, 2);
		}

		private void cmbCHFrom5_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom5.SelectedIndex + 1).ToString()), 4, 1);
		}

		private void cmbCHTo5_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo5.SelectedIndex + 1).ToString()), 4, 2);
		}

		private void cmbCHFrom6_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom6.SelectedIndex + 1).ToString()), 5, 1);
		}

		private void cmbCHTo6_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo6.SelectedIndex + 1).ToString()), 5, 2);
		}

		private void cmbCHFrom7_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom7.SelectedIndex + 1).ToString()), 6, 1);
		}

		private void cmbCHTo7_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo7.SelectedIndex + 1).ToString()), 6, 2);
		}

		private void cmbCHFrom8_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom8.SelectedIndex + 1).ToString()), 7, 1);
		}

		private void cmbCHTo8_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo8.SelectedIndex + 1).ToString()), 7, 2);
		}

		private void cmbCHFrom9_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom9.SelectedIndex + 1).ToString()), 8, 1);
		}

		private void cmbCHTo9_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo9.SelectedIndex + 1).ToString()), 8, 2);
		}

		private void cmbCHFrom10_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHFrom10.SelectedIndex + 1).ToString()), 9, 1);
		}

		private void cmbCHTo10_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			SaveScanChannel(ushort.Parse((cmbCHTo10.SelectedIndex + 1).ToString()), 9, 2);
		}

		/// <summary>
		/// The selected group index is stored unchanged in DataList[1002].
		/// </summary>
		private void cmbCurrentGroup_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			ShareData.DataList[1002] = byte.Parse(cmbCurrentGroup.SelectedIndex.ToString());
		}

		/// <summary>
		/// The display text is saved as a name with source 2, row 0 and column 0, and only when the
		/// text box loses focus.
		/// </summary>
		private void txtDisplayEdit_Leave( object sender, System.EventArgs e)
		{
			SaveName(0, 0, txtDisplayEdit.Text.Trim(), 2);
		}

		/// <summary>
		/// Runs once each time selecting tab 4 enables the timer. It fills the twenty range combo
		/// boxes and then shows the stored start and end channel of each range.
		/// </summary>
		private void timerInit_Tick( object sender, System.EventArgs e)
		{
			string strValue = "";
			int index = 0;
			int count = 0;

			// Disabling the timer first makes the handler run one time per enabling instead of
			// repeating on every interval.
			timerInit.Enabled = false;

			// The lists are filled only while the first pair of boxes is empty, so returning to
			// the tab does not append another 999 items to every box.
			if (cmbCHFrom1.Items.Count <= 0 && cmbCHTo1.Items.Count <= 0)
			{
				for (index = 1; index <= 999; index++)
				{
					// The D3 format pads to three digits: index 7 becomes "CH-007" and index 999
					// becomes "CH-999".
					strValue = string.Format("CH-{0:D3}", index);

					cmbCHFrom1.Items.Add(strValue);
					cmbCHTo1.Items.Add(strValue);

					cmbCHFrom2.Items.Add(strValue);
					cmbCHTo2.Items.Add(strValue);

					cmbCHFrom3.Items.Add(strValue);
					cmbCHTo3.Items.Add(strValue);

					cmbCHFrom4.Items.Add(strValue);
					cmbCHTo4.Items.Add(strValue);

					cmbCHFrom5.Items.Add(strValue);
					cmbCHTo5.Items.Add(strValue);

					cmbCHFrom6.Items.Add(strValue);
					cmbCHTo6.Items.Add(strValue);

					cmbCHFrom7.Items.Add(strValue);
					cmbCHTo7.Items.Add(strValue);

					cmbCHFrom8.Items.Add(strValue);
					cmbCHTo8.Items.Add(strValue);

					cmbCHFrom9.Items.Add(strValue);
					cmbCHTo9.Items.Add(strValue);

					cmbCHFrom10.Items.Add(strValue);
					cmbCHTo10.Items.Add(strValue);
				}
			}

			// DataList[0..39] holds ten ranges of four bytes each. Bytes 0 and 1 of a range are
			// its start and bytes 2 and 3 are its end. count selects the pair of boxes, and index
			// steps by 4. For example, count 2 has index 8 and reads bytes 8 and 9 for cmbCHFrom3
			// and bytes 10 and 11 for cmbCHTo3.
			count = 0;
			for (index = 0; index < 40; index += 4)
			{
				switch (count)
				{
				case 0:
					// GetChannel turns a pair of bytes into the text shown. Setting Text here can
					// raise SelectedIndexChanged on these boxes, which then calls SaveScanChannel
					// with the same range.
					cmbCHFrom1.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo1.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 1:
					cmbCHFrom2.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo2.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 2:
					cmbCHFrom3.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo3.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 3:
					cmbCHFrom4.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo4.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 4:
					cmbCHFrom5.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo5.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 5:
					cmbCHFrom6.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo6.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 6:
					cmbCHFrom7.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo7.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 7:
					cmbCHFrom8.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo8.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 8:
					cmbCHFrom9.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo9.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				case 9:
					cmbCHFrom10.Text = GetChannel(ShareData.DataList[index], ShareData.DataList[index + 1]);
					cmbCHTo10.Text = GetChannel(ShareData.DataList[index + 2], ShareData.DataList[index + 3]);
					break;
				}

				count++;
			}
		}

		/// <summary>
		/// Only tab index 4 starts the fill timer. Other tab changes do nothing here.
		/// </summary>
		private void tabControl_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			if (tabControl.SelectedIndex == 4)
			{
				timerInit.Enabled = true;
			}
		}

		/// <summary>
		/// Writes the long-press choice into the upper four bits of DataList[962-1], that is
		/// DataList[961], and keeps the lower four bits.
		/// </summary>
		private void cmbPF2Long_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			byte temp = 0;
			int temp2 = 0;

			temp = ShareData.DataList[961];

			// Masking with 0x0f keeps the low nibble. Multiplying by 16 moves the index into the
			// high nibble. For example, 0x35 with index 2 becomes 0x05 | 0x20 = 0x25.
			temp &= 0x0f;
			temp2 = cmbPF2Long.SelectedIndex * 16;

			ShareData.DataList[961] = (byte)(temp | temp2);
		}

		/// <summary>
		/// The mirror of the long-press handler. It keeps the high nibble of DataList[961] through
		/// the 0xf0 mask and puts the index in the low nibble. For example, 0x25 with index 7
		/// becomes 0x20 | 0x07 = 0x27.
		/// </summary>
		private void cmbPF2Slight_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			byte temp = 0;
			int temp2 = 0;

			temp = ShareData.DataList[961];

			temp &= 0xf0;
			temp2 = cmbPF2Slight.SelectedIndex;

			ShareData.DataList[961] = (byte)(temp | temp2);
		}

		/// <summary>
		/// The same nibble packing as the PF2 pair, applied to DataList[962]. This handler sets the
		/// high nibble, and cmbPF3Slight sets the low nibble.
		/// </summary>
		private void cmbPF3Long_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			byte temp = 0;
			int temp2 = 0;

			temp = ShareData.DataList[962];

			temp &= 0x0f;
			temp2 = cmbPF3Long.SelectedIndex * 16;

			ShareData.DataList[962] = (byte)(temp | temp2);
		}

		private void cmbPF3Slight_SelectedIndexChanged( object sender, System.EventArgs e)
		{
			byte temp = 0;
			int temp2 = 0;

			temp = ShareData.DataList[962];

			temp &= 0xf0;
			temp2 = cmbPF3Slight.SelectedIndex;

			ShareData.DataList[962] = (byte)(temp | temp2);
		}

		//窗体加载
		private void FormSetup_Load(object sender, EventArgs e)
		{
			InitForm(); //初始化表格
			LoadLanguage();
		}

		//窗体大小改变
		private void FormSetup_Resize(object sender, EventArgs e)
		{
			// The adjustTab flag makes the tab control take the form's height only on the first
			// resize. Later resizes leave the tab height as it is.
			if (!adjustTab)
			{
				tabControl.Height = this.Height;
				adjustTab = true;
			}
		}

		/// <summary>
		/// Stores the combo choice for columns 2 to 7 of the main grid. Each grid row owns a
		/// 16-byte block that starts at the channel list start (high byte × 256 + low byte) plus
		/// mainRow × 16, so row 3 begins 48 bytes past row 0.
		/// </summary>
		private void cmb_Main_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte value = 0;
			int bits = 0;
			if (mainColumn >= 2 && mainColumn <= 7)
			{
				// Columns 4 to 7 write only offsets 12 and 13 of the row's block. Columns 2 and 3
				// are handled by FormatValue, with 0 marking the main grid.
				int address = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
				switch (mainColumn)
				{
				case 2:
				case 3:
					FormatValue(cmb_Main.Text, cmb_Main, dgvMain, mainRow, mainColumn, 0);
					break;
				case 4:
					// Column 4 stores twice the index in offset 12. For example, index 3 stores 6.
					value = byte.Parse((cmb_Main.SelectedIndex * 2).ToString());
					ShareData.DataList[address + 12] = value;
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				case 5:
					value = ShareData.DataList[address + 13];
					// Column 5 owns bit 0 of offset 13. Masking with 0xFE keeps bits 1 to 7 before
					// the index is ORed in.
					value = (byte)(value & 0xFE);
					bits = cmb_Main.SelectedIndex;
					ShareData.DataList[address + 13] = (byte)(value | bits);
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				case 6:
					// Column 6 owns bits 1 and 2 of offset 13, which the 0xF9 mask clears. Index 0
					// leaves them at 0, index 1 sets 2, and any higher index sets 4.
					if (cmb_Main.SelectedIndex == 0)
					{
						ShareData.DataList[address + 13] = (byte)(ShareData.DataList[address + 13] & 0xF9);
					}
					else if (cmb_Main.SelectedIndex == 1)
					{
						ShareData.DataList[address + 13] = (byte)(ShareData.DataList[address + 13] & 0xF9);
						ShareData.DataList[address + 13] = (byte)(ShareData.DataList[address + 13] | 2);
					}
					else
					{
						ShareData.DataList[address + 13] = (byte)(ShareData.DataList[address + 13] & 0xF9);
						ShareData.DataList[address + 13] = (byte)(ShareData.DataList[address + 13] | 4);
					}
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				case 7:
					value = ShareData.DataList[address + 13];
					value = (byte)(value & 0xDF);
					// Column 7 owns bit 5 of offset 13, which the 0xDF mask clears. Index 1 × 32
					// sets 0x20.
					bits = cmb_Main.SelectedIndex * 32;
					ShareData.DataList[address + 13] = (byte)(value | bits);
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				}
			}
		}

		/// <summary>
		/// Columns 2 and 3 are formatted again when the box loses focus, so text typed rather than
		/// picked is still stored before the box is hidden.
		/// </summary>
		private void cmb_Main_LostFocus(object sender, EventArgs e)
		{
			if (mainColumn == 2 || mainColumn == 3)
			{
				FormatValue(cmb_Main.Text, cmb_Main, dgvMain, mainRow, mainColumn, 0);
			}
			cmb_Main.Visible = false;
		}

		private void cmb_Main_KeyPress(object sender, KeyPressEventArgs e)
		{
			int separator = 0;
			if (ShareData.NumFormat == 1)
			{
				separator = 46;
			}
			else if (ShareData.NumFormat == 2)
			{
				separator = 44;
			}
			// With a NumFormat other than 1 or 2, separator stays 0, so only the character with
			// code 0 would match it.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == separator || e.KeyChar == 'D' || e.KeyChar == 'd' || e.KeyChar == 'N' || e.KeyChar == 'n' || e.KeyChar == 'I' || e.KeyChar == 'i')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Each row of the left configuration grid stores the selected index in its own fixed byte,
		/// and the index order does not follow the byte order. The box text is then copied into the
		/// current cell.
		/// </summary>
		private void cmb_ConfigurationLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			ushort channel = 0;
			switch (configurationLeftRow)
			{
			case 0:
				ShareData.DataList[920] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 1:
				ShareData.DataList[917] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 2:
				ShareData.DataList[982] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 3:
				// Row 3 stores the index plus 1, so the first item is stored as 1. Row 14 does the
				// same for DataList[945].
				ShareData.DataList[918] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 4:
				ShareData.DataList[919] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 5:
				ShareData.DataList[929] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 6:
				ShareData.DataList[921] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 7:
				ShareData.DataList[922] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 8:
				ShareData.DataList[923] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 9:
				ShareData.DataList[924] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 10:
				ShareData.DataList[925] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 11:
				ShareData.DataList[928] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 12:
				ShareData.DataList[952] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 13:
				ShareData.DataList[944] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 14:
				ShareData.DataList[945] = byte.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 15:
				ShareData.DataList[955] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 16:
				ShareData.DataList[992] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 17:
				ShareData.DataList[927] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 18:
				ShareData.DataList[926] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 19:
				ShareData.DataList[953] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 20:
				ShareData.DataList[954] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 21:
				ShareData.DataList[956] = byte.Parse(cmb_ConfigurationLeft.SelectedIndex.ToString());
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			case 22:
				// Row 22 stores a 1-based channel number as two bytes. On a little-endian machine,
				// BitConverter's element [1] is the high byte, so the high byte goes into 942 and
				// the low byte into 943. Channel 300 (0x012C) stores 0x01 and then 0x2C.
				channel = ushort.Parse((cmb_ConfigurationLeft.SelectedIndex + 1).ToString());
				ShareData.DataList[942] = BitConverter.GetBytes(channel)[1];
				ShareData.DataList[943] = BitConverter.GetBytes(channel)[0];
				dgvConfigurationLeft.CurrentCell.Value = cmb_ConfigurationLeft.Text;
				break;
			}
		}

		private void cmb_ConfigurationLeft_LostFocus(object sender, EventArgs e)
		{
			cmb_ConfigurationLeft.Visible = false;
		}

		/// <summary>
		/// Works like the left grid, keyed by configurationRightRow. Rows 10 and 11 have no case
		/// here because those rows are edited as text and saved through SavePassword.
		/// </summary>
		private void cmb_ConfigurationRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (configurationRightRow)
			{
			case 0:
				// Rows 0 and 1 store the index plus 5, so the first item is stored as 5 and index
				// 3 as 8.
				ShareData.DataList[966] = byte.Parse((cmb_ConfigurationRight.SelectedIndex + 5).ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 1:
				ShareData.DataList[967] = byte.Parse((cmb_ConfigurationRight.SelectedIndex + 5).ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 2:
				ShareData.DataList[960] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 3:
				ShareData.DataList[996] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 4:
				ShareData.DataList[997] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 5:
				ShareData.DataList[998] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 6:
				ShareData.DataList[999] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 7:
				ShareData.DataList[1001] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;

			case 8:
				ShareData.DataList[896] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;
			case 9:
				ShareData.DataList[973] = byte.Parse(cmb_ConfigurationRight.SelectedIndex.ToString());
				dgvConfigurationRight.CurrentCell.Value = cmb_ConfigurationRight.Text;
				break;
			}
		}

		private void cmb_ConfigurationRight_LostFocus(object sender, EventArgs e)
		{
			cmb_ConfigurationRight.Visible = false;
		}

		private void dgvConfigurationLeft_Scroll(object sender, ScrollEventArgs e)
		{
			cmb_ConfigurationLeft.Visible = false;
		}

		private void dgvConfigurationLeft_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		}

		private void dgvConfigurationLeft_CurrentCellChanged(object sender, EventArgs e)
		{
			EditCell(dgvConfigurationLeft, 1);
		}

		private void dgvConfigurationLeft_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dgvConfigurationLeft_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			EditCell(dgvConfigurationLeft, 1);
		}

		private void dgvConfigurationRight_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			EditCell(dgvConfigurationRight, 2);
		}

		/// <summary>
		/// Only rows 10 and 11 save on end of edit. Their text goes to SavePassword together with
		/// the grid's row and column indices.
		/// </summary>
		private void dgvConfigurationRight_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (configurationRightRow == 10 || configurationRightRow == 11)
			{
				string text = "";
				if (((DataGridView)sender).CurrentCell != null && ((DataGridView)sender).CurrentCell.Value != null)
				{
					text = ((DataGridView)sender).CurrentCell.Value.ToString();
				}
				SavePassword(e.RowIndex, e.ColumnIndex, text);
			}
		}

		/// <summary>
		/// As in the other grids, the shared editor is unhooked first. For rows 10 and 11 it is
		/// limited to 6 characters and given the numeric key filter.
		/// </summary>
		private void dgvConfigurationRight_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl editingControl = (DataGridViewTextBoxEditingControl)e.Control;
				editingControl.KeyPress -= dataGridViewTextBox_KeyPress;
				if (configurationRightRow == 10 || configurationRightRow == 11)
				{
					editingControl.MaxLength = 6;
					editingControl.KeyPress += dataGridViewTextBox_KeyPress;
				}
			}
		}

		private void dgvConfigurationRight_Scroll(object sender, ScrollEventArgs e)
		{
			cmb_ConfigurationRight.Visible = false;
		}

		private void dgvConfigurationRight_CurrentCellChanged(object sender, EventArgs e)
		{
			EditCell(dgvConfigurationRight, 2);
		}

		/// <summary>
		/// VFOModeColumn 0 writes DataList[964] and column 1 writes DataList[965]. The box text is
		/// copied into the current cell in either case.
		/// </summary>
		private void cmb_VFOMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (VFOModeColumn == 0)
			{
				ShareData.DataList[964] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
			}
			if (VFOModeColumn == 1)
			{
				ShareData.DataList[965] = byte.Parse(cmb_VFOMode.SelectedIndex.ToString());
			}
			dgvVFOMode.CurrentCell.Value = cmb_VFOMode.Text;
		}

		private void cmb_VFOMode_LostFocus(object sender, EventArgs e)
		{
			cmb_VFOMode.Visible = false;
		}

		/// <summary>
		/// The 1-based channel number is stored high byte first, the same way as row 22 of the left
		/// grid. Column 0 writes bytes 969 and 970, and column 1 writes bytes 971 and 972.
		/// </summary>
		private void cmb_VFOCh_SelectedIndexChanged(object sender, EventArgs e)
		{
			ushort channel = ushort.Parse((cmb_VFOCh.SelectedIndex + 1).ToString());
			if (VFOChColumn == 0)
			{
				ShareData.DataList[969] = BitConverter.GetBytes(channel)[1];
				ShareData.DataList[970] = BitConverter.GetBytes(channel)[0];
			}
			if (VFOChColumn == 1)
			{
				ShareData.DataList[971] = BitConverter.GetBytes(channel)[1];
				ShareData.DataList[972] = BitConverter.GetBytes(channel)[0];
			}
			dgvVFOCh.CurrentCell.Value = cmb_VFOCh.Text;
		}

		private void cmb_VFOCh_LostFocus(object sender, EventArgs e)
		{
			cmb_VFOCh.Visible = false;
		}

		/// <summary>
		/// Column 0 of the VFO settings grid writes bytes from 1036 and column 1 writes the
		/// matching bytes from 1100, which are 64 bytes further on. Rows 2 and 3 go through
		/// FormatValue with flag 1.
		/// </summary>
		private void cmb_VFOSetting_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte value = 0;
			int bits = 0;
			switch (VFOSettingRow)
			{
			case 2:
			case 3:
				FormatValue(cmb_VFOSetting.Text, cmb_VFOSetting, dgvVFOSetting, VFOSettingRow, VFOSettingColumn, 1);
				break;
			case 4:
				bits = cmb_VFOSetting.SelectedIndex * 2;
				value = byte.Parse(bits.ToString());
				// Row 4 stores twice the index at 1036 or 1100, like column 4 of the main grid
				// stores it at offset 12.
				if (VFOSettingColumn == 0)
				{
					ShareData.DataList[1036] = value;
				}
				if (VFOSettingColumn == 1)
				{
					ShareData.DataList[1100] = value;
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			case 5:
				if (VFOSettingColumn == 0)
				{
					value = ShareData.DataList[1037];
					// Row 5 sets bit 0 of 1037 or 1101 and keeps the other bits, matching column 5
					// of the main grid.
					value = (byte)(value & 0xFE);
					bits = cmb_VFOSetting.SelectedIndex;
					ShareData.DataList[1037] = (byte)(value | bits);
				}
				if (VFOSettingColumn == 1)
				{
					value = ShareData.DataList[1101];
					value = (byte)(value & 0xFE);
					bits = cmb_VFOSetting.SelectedIndex;
					ShareData.DataList[1101] = (byte)(value | bits);
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			case 6:
				if (VFOSettingColumn == 0)
				{
					if (cmb_VFOSetting.SelectedIndex == 0)
					{
						// Row 6 uses bits 1 and 2 with the same 0/2/4 scheme as column 6 of the
						// main grid. Index 0 clears both bits, index 1 sets 2, and a higher index
						// sets 4.
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xF9);
					}
					else if (cmb_VFOSetting.SelectedIndex == 1)
					{
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xF9);
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 2);
					}
					else
					{
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0xF9);
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 4);
					}
				}
				if (VFOSettingColumn == 1)
				{
					if (cmb_VFOSetting.SelectedIndex == 0)
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xF9);
					}
					else if (cmb_VFOSetting.SelectedIndex == 1)
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xF9);
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 2);
					}
					else
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0xF9);
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 4);
					}
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			case 7:
				if (VFOSettingColumn == 0)
				{
					if (cmb_VFOSetting.SelectedIndex == 0)
					{
						// Row 7 owns bits 5 and 6, which the 0x9F mask clears. Index 0 leaves both
						// bits clear, index 1 sets 0x20, and a higher index sets 0x40. This field
						// is two bits wide, unlike column 7 of the main grid.
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9F);
					}
					else if (cmb_VFOSetting.SelectedIndex == 1)
					{
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9F);
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x20);
					}
					else
					{
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] & 0x9F);
						ShareData.DataList[1037] = (byte)(ShareData.DataList[1037] | 0x40);
					}
				}
				if (VFOSettingColumn == 1)
				{
					if (cmb_VFOSetting.SelectedIndex == 0)
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9F);
					}
					else if (cmb_VFOSetting.SelectedIndex == 1)
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9F);
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x20);
					}
					else
					{
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] & 0x9F);
						ShareData.DataList[1101] = (byte)(ShareData.DataList[1101] | 0x40);
					}
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			case 8:
				if (VFOSettingColumn == 0)
				{
					// Rows 8 and 9 store the plain index in their own bytes: 1038 and 1039 for
					// column 0, and 1102 and 1103 for column 1.
					ShareData.DataList[1038] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
				}
				if (VFOSettingColumn == 1)
				{
					ShareData.DataList[1102] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			case 9:
				if (VFOSettingColumn == 0)
				{
					ShareData.DataList[1039] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
				}
				if (VFOSettingColumn == 1)
				{
					ShareData.DataList[1103] = byte.Parse(cmb_VFOSetting.SelectedIndex.ToString());
				}
				dgvVFOSetting.CurrentCell.Value = cmb_VFOSetting.Text;
				break;
			}
		}

		/// <summary>
		/// Rows 2 and 3 are formatted again on focus loss, as in the main grid, before the box is
		/// hidden.
		/// </summary>
		private void cmb_VFOSetting_LostFocus(object sender, EventArgs e)
		{
			if (VFOSettingRow == 2 || VFOSettingRow == 3)
			{
				FormatValue(cmb_VFOSetting.Text, cmb_VFOSetting, dgvVFOSetting, VFOSettingRow, VFOSettingColumn, 1);
			}
			cmb_VFOSetting.Visible = false;
		}

		/// <summary>
		/// Clicking a VFO grid cell calls EditCell with the same grid number as its
		/// CurrentCellChanged handler, so clicking the already current cell still starts editing.
		/// </summary>
		private void dgvVFOMode_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOMode, 3);
		}

		private void dgvVFOCh_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOCh, 4);
		}

		private void dgvVFOSetting_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			EditCell(dgvVFOSetting, 5);
		}

		private void dgvVFOMode_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dgvVFOCh_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}
	}
}
