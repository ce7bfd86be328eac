using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace UV8D
{
	public partial class FormSetup : Form
	{
		/// <summary>
		/// Draws the row header labels for the right grid in the current language. Row indices must
		/// stay in step with the rows handled in cmb_ConfigurationRight_SelectedIndexChanged and
		/// the password rows 10 and 11.
		/// </summary>
		private void dgvConfigurationRight_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DataGridView dataGridView = sender as DataGridView;
			string text = "";
			SolidBrush brush = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);
			if (ShareData.English)
			{
				switch (e.RowIndex)
				{
				case 0:
					text = "DTMF Transmit time";
					// The X offsets are set by hand for each label so each one sits inside the
					// header. A longer label needs a smaller offset; row 9 in English uses none.
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 35), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 1:
					text = "DTMF Interval time";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 35), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 2:
					text = "ALERT";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 70), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 3:
					text = "RPT Tone";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 60), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 4:
					text = "Hold time of repeat";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 35), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 5:
					text = "SCAN-DET";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 60), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 6:
					text = "SC-QT";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 70), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 7:
					text = "Sub-Frequency Mute Setting";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 18), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 8:
					text = "PONMSG";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 70), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 9:
					text = "Cancel Squelch When Press PTT";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X, (float)(e.RowBounds.Location.Y + 4));
					break;
				case 10:
					text = "Mode Switch Password";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 35), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 11:
					text = "Reset Password";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 45), (float)(e.RowBounds.Location.Y + 4));
					break;
				}
			}
			else
			{
				switch (e.RowIndex)
				{
				case 0:
					text = "DTMF码长";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 60), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 1:
					text = "DTMF码距";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 60), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 2:
					text = "单音频脉冲频率";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 40), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 3:
					text = "中转回执音";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 50), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 4:
					text = "中维保持时间";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 55), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 5:
					text = "扫描亚音检测";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 55), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 6:
					text = "扫描亚音保存类型";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 40), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 7:
					text = "副频静音设置";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 50), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 8:
					text = "开机显示";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 60), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 9:
					text = "PTT取消静噪";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 50), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 10:
					text = "模式转换密码";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 50), (float)(e.RowBounds.Location.Y + 4));
					break;
				case 11:
					text = "整机初始化密码";
					e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + 40), (float)(e.RowBounds.Location.Y + 4));
					break;
				}
			}
			brush.Dispose();
		}

		private void cmb_Main_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte value = 0;
			int bits = 0;
			if (mainColumn >= 2 && mainColumn <= 7)
			{
				// Each channel takes a 16-byte record after the list start. For example, a start
				// of high 1 and low 32 puts row 3 at 256 + 32 + 3 * 16 = 336.
				int address = ShareData.cnChannelListStartH * 256 + ShareData.cnChannelListStartL + mainRow * 16;
				switch (mainColumn)
				{
				case 2:
				case 3:
					FormatValue(cmb_Main.Text, cmb_Main, dgvMain, mainRow, mainColumn, 0);
					break;
				case 4:
					// The stored value is twice the index, so index 3 becomes 6. byte.Parse throws
					// OverflowException if the index is -1 or the product passes 255.
					value = byte.Parse((cmb_Main.SelectedIndex * 2).ToString());
					ShareData.DataList[address + 12] = value;
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				case 5:
					value = ShareData.DataList[address + 13];
					// Only bit 0 of byte 13 is cleared and replaced. The other bits in the byte
					// belong to other columns and must survive this write.
					value = (byte)(value & 0xFE);
					// Only indices 0 and 1 stay within bit 0. A larger index would be ORed into
					// the neighbouring bits.
					bits = cmb_Main.SelectedIndex;
					ShareData.DataList[address + 13] = (byte)(value | bits);
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				case 6:
					// 0xF9 clears bits 1 and 2 before one of them is set. Index 0 leaves both
					// clear, index 1 sets 2, and any other index sets 4, so both bits are never
					// set together.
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
					// 0xDF clears only bit 5, and index * 32 puts the choice there. Index 1 gives
					// 0x20, and only index 0 or 1 stays in that bit.
					value = (byte)(value & 0xDF);
					bits = cmb_Main.SelectedIndex * 32;
					ShareData.DataList[address + 13] = (byte)(value | bits);
					dgvMain.CurrentCell.Value = cmb_Main.Text;
					break;
				}
			}
		}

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
			// 46 is '.' and 44 is ','. For any other NumFormat the separator stays 0, and no
			// decimal separator gets through.
			if (ShareData.NumFormat == 1)
			{
				separator = 46;
			}
			else if (ShareData.NumFormat == 2)
			{
				separator = 44;
			}
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == separator || e.KeyChar == 'D' || e.KeyChar == 'd' || e.KeyChar == 'N' || e.KeyChar == 'n' || e.KeyChar == 'I' || e.KeyChar == 'i')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void cmb_ConfigurationLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			ushort channel = 0;
			// Each row writes its own byte, and the offsets are not in row order. The
			// row-to-offset pairs here must match the values the grid shows for each row.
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
				// This byte is stored one-based: index 0 is written as 1.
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
				// Stored one-based, like row 3.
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
				// The channel is stored one-based as a big-endian pair, high byte at 942 and low
				// at 943. GetBytes returns the low byte first on little-endian Windows, so index
				// 299 gives 300 = 0x012C, and the pair becomes 0x01, 0x2C.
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

		private void cmb_ConfigurationRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rows 10 and 11 are the passwords. They are edited as text and saved in CellEndEdit,
			// so no case here handles them.
			switch (configurationRightRow)
			{
			case 0:
				// Rows 0 and 1 store the index plus 5, so the first entry is written as 5 and
				// index 10 as 15.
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

		/// <summary>
		/// Moving the current cell by keyboard and clicking both lead to the same EditCell call.
		/// </summary>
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

		private void dgvConfigurationRight_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Only the two password rows are saved here. Every other row is written by the
			// drop-down handler.
			if (configurationRightRow == 10 || configurationRightRow == 11)
			{
				string text = "";
				// An empty or null cell is passed on as an empty string, not as null.
				if (((DataGridView)sender).CurrentCell != null && ((DataGridView)sender).CurrentCell.Value != null)
				{
					text = ((DataGridView)sender).CurrentCell.Value.ToString();
				}
				SavePassword(e.RowIndex, e.ColumnIndex, text);
			}
		}

		private void dgvConfigurationRight_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridViewTextBoxEditingControl editingControl = (DataGridViewTextBoxEditingControl)e.Control;
				// The grid reuses one editing control for every cell. The handler is removed first
				// so it is never attached twice, and it is added back only on the password rows.
				editingControl.KeyPress -= dataGridViewTextBox_KeyPress;
				if (configurationRightRow == 10 || configurationRightRow == 11)
				{
					// Passwords are limited to 6 characters typed through the key filter.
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

		private void cmb_VFOMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column 0 is the first VFO, at 964, and column 1 is the second, at 965.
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

		private void cmb_VFOCh_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same one-based big-endian pair as row 22 of the left grid. The first VFO uses 969
			// and 970, the second 971 and 972.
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
		/// The two VFO presets follow the channel record layout. Offsets 12 and 13 fall at 1036 and
		/// 1037 for column 0, and at 1100 and 1101 for column 1, which is 64 bytes further.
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
				// Twice the index, as in channel column 4.
				bits = cmb_VFOSetting.SelectedIndex * 2;
				value = byte.Parse(bits.ToString());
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
					// Unlike channel column 7, this row uses bits 5 and 6 (mask 0x9F). Index 0
					// leaves both clear, index 1 sets 0x20, and any other index sets 0x40.
					if (cmb_VFOSetting.SelectedIndex == 0)
					{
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

		private void cmb_VFOSetting_LostFocus(object sender, EventArgs e)
		{
			// Rows 2 and 3 hold typed values, so they are formatted again when focus leaves, as in
			// the channel grid.
			if (VFOSettingRow == 2 || VFOSettingRow == 3)
			{
				FormatValue(cmb_VFOSetting.Text, cmb_VFOSetting, dgvVFOSetting, VFOSettingRow, VFOSettingColumn, 1);
			}
			cmb_VFOSetting.Visible = false;
		}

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
