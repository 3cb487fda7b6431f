/*
 * Runs the undo-settlement and bill-lookup actions of the settlement form, checks typed combo
 * entries, filters keystrokes, highlights focused controls and paints grid cells. The undo action
 * reads a bill's settlement type from the live or history receipt table, chosen by comparing the
 * picked date with the system date, and runs the UNDOSETT stored procedure only when that type is
 * not "P". The bill help buttons open a lookup limited by date, outlet and a status letter, then
 * call the matching selection handler. Every query runs on the shared global.conn connection, and
 * the card lookup reads the settmode field and writes the session field.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Restaurant
{
	public partial class frmBillSettlement : Form
	{
		/// <summary>
		/// Checks that an outlet and a bill are chosen, then looks up the bill's settlement type. A
		/// type of "P" stops the undo with a message; any other type, or no matching row at all,
		/// runs UNDOSETT and then clears the tab.
		/// </summary>
		private void btnokundosettlement_Click(object sender, EventArgs e)
		{
			try
			{
				if (cboundosettlementpos.Text == "")
				{
					MessageBox.Show("select Outlet", "Outlet");
					return;
				}
				if (cboundosettleBill.Text == "")
				{
					MessageBox.Show("Select Bill Number", "Bill Number");
					return;
				}
				SqlCommand sqlCommand = new SqlCommand();
				// Both sides are cut to the date alone, so a picker at morning and a system clock
				// at evening of the same day count as equal. Equal dates read POS_REC_TRN; any
				// other date reads POS_REC_TRN_HIS.
				if (Convert.ToDateTime(dtpundosettlement.Value.ToString("yyyy/MM/dd")) == Convert.ToDateTime(global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd")))
				{
					sqlCommand.CommandText = "select b.SETT_TYP from POS_REC_TRN a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_No=@billNo and a.DT=@dt and a.POSID=@posId";
				}
				else
				{
					sqlCommand.CommandText = "select b.SETT_TYP from POS_REC_TRN_HIS a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_No=@billNo and a.DT=@dt and a.POSID=@posId";
				}
				sqlCommand.Parameters.Add("@billNo", SqlDbType.NVarChar).Value = cboundosettleBill.Text;
				// The date is sent as "yyyy/MM/dd" text, so the DT comparison relies on SQL Server
				// converting that string. UNDOSETT below gets the full DateTime instead.
				sqlCommand.Parameters.Add("@dt", SqlDbType.NVarChar).Value = dtpundosettlement.Value.ToString("yyyy/MM/dd");
				// Falls back to an empty string when no item is selected, so the parameter always
				// has a value.
				sqlCommand.Parameters.Add("@posId", SqlDbType.NVarChar).Value = cboundosettlementpos.SelectedValue?.ToString() ?? "";
				sqlCommand.Connection = global.conn;
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				// Read() is false when no receipt row matches, and that case also falls through to
				// the undo branch.
				if (sqlDataReader.Read() && sqlDataReader["SETT_TYP"].ToString() == "P")
				{
					MessageBox.Show("Can't Do this Operation", "Card Settlement");
					sqlDataReader.Dispose();
					sqlCommand.Dispose();
				}
				else
				{
					// The reader is disposed before UNDOSETT runs on the same connection. Without
					// multiple active result sets, a connection cannot run a new command while a
					// reader is still open.
					sqlDataReader.Dispose();
					sqlCommand.Dispose();
					SqlCommand sqlCommand2 = new SqlCommand("UNDOSETT", global.conn);
					sqlCommand2.CommandType = CommandType.StoredProcedure;
					sqlCommand2.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
					sqlCommand2.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboundosettleBill.Text;
					sqlCommand2.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
					// The outlet is passed as the raw SelectedValue object, not the string the
					// lookup above used.
					sqlCommand2.Parameters.Add("@POS", SqlDbType.NVarChar).Value = cboundosettlementpos.SelectedValue;
					sqlCommand2.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpundosettlement.Value;
					sqlCommand2.ExecuteNonQuery();
					// On success, reuses the Clear button's handler to reset the undo-settlement
					// inputs.
					btnclearundosettlement_Click(this, new EventArgs());
				}
			}
			catch (Exception ex)
			{
				// Any failure, whether in the lookup or in the stored procedure, only shows the
				// exception text. Nothing is rolled back here.
				MessageBox.Show(ex.Message.ToString(), "Error");
			}
		}

		/// <summary>
		/// Opens the bill lookup for the settle tab, limited to the chosen date, the chosen outlet
		/// and status 'B'. With no outlet selected the filter becomes POSID='', which matches no
		/// outlet id.
		/// </summary>
		private void btnbillhepsett_Click(object sender, EventArgs e)
		{
			string text = "";
			if (cboSettPOS.SelectedValue != null)
			{
				text = cboSettPOS.SelectedValue.ToString();
			}
			// Help_OneColum returns the picked Bill_No, and that value goes straight into the
			// combo's text.
			cboSettBillNo.Text = global.objmain.Help_OneColum("POS_Bill_Trn_Data", "Bill_No", "Bill Number", "Bill Help", 100, 100, "DT='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "' and POSID='" + text + "' and sts='B'");
			// Calls the selection handler directly so the fields that depend on the bill load for
			// the value just set.
			cboSettBillNo_SelectedIndexChanged(this, new EventArgs());
		}

		private void btnbillhelpupdate_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Needs outlet text before opening the lookup. If the text is set but SelectedValue is
		/// null, neither branch runs and nothing happens.
		/// </summary>
		private void btnbillhelpcancel_Click(object sender, EventArgs e)
		{
			if (cboCancelPos.Text == "")
			{
				MessageBox.Show("Select Outlet", "Outlet");
			}
			else if (cboCancelPos.SelectedValue != null)
			{
				cboCancelBillNo.Text = global.objmain.Help_OneColum("POS_Bill_Trn_DATA", "Bill_No", "Bill Number", "Bill Help", 100, 100, "DT='" + dtpCancelDate.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboCancelPos.SelectedValue.ToString() + "' and sts='B'");
				cboCancelBillNo_SelectedIndexChanged(this, new EventArgs());
			}
		}

		private void cboupdatepos_Leave(object sender, EventArgs e)
		{
		}

		private void cbobillnoupdate_Leave(object sender, EventArgs e)
		{
		}

		private void cboupdatesett_Leave(object sender, EventArgs e)
		{
		}

		private void cbosettUpdate_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The Leave handlers in this group reset the highlight colour. They reject typed text that
		/// matches no list item (SelectedIndex -1) by showing a message and blanking the field, so
		/// later code sees either a real item or an empty string.
		/// </summary>
		private void cboposundo_Leave(object sender, EventArgs e)
		{
			cboposundo.BackColor = Color.White;
			if (cboposundo.Text != "" && Convert.ToInt32(cboposundo.SelectedIndex) == -1)
			{
				MessageBox.Show("Incorrect POS", "Wrong Input");
				cboposundo.Text = "";
			}
		}

		private void cbobillnoundo_Leave(object sender, EventArgs e)
		{
			cbobillnoundo.BackColor = Color.White;
			if (cbobillnoundo.Text != "" && Convert.ToInt32(cbobillnoundo.SelectedIndex) == -1)
			{
				MessageBox.Show("Incorrect Bill Number", "Wrong Input");
				cbobillnoundo.Text = "";
			}
		}

		private void cboundosettlementpos_Leave(object sender, EventArgs e)
		{
			cboundosettlementpos.BackColor = Color.White;
			if (cboundosettlementpos.Text != "" && Convert.ToInt32(cboundosettlementpos.SelectedIndex) == -1)
			{
				MessageBox.Show("Incorrect POS", "Wrong Input");
				cboundosettlementpos.Text = "";
			}
		}

		private void cboundosettleBill_Leave(object sender, EventArgs e)
		{
			cboundosettleBill.BackColor = Color.White;
			if (cboundosettleBill.Text != "" && Convert.ToInt32(cboundosettleBill.SelectedIndex) == -1)
			{
				MessageBox.Show("Incorrect Bill Number", "Wrong Input");
				cboundosettleBill.Text = "";
			}
		}

		/// <summary>
		/// Character 0x1B is Escape. The form closes only after the user confirms Yes.
		/// </summary>
		private void frmBillSettlement_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b' && MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Close();
			}
		}

		/// <summary>
		/// F1 opens the bill help for this field. Setting SuppressKeyPress on Return stops the key
		/// from reaching KeyPress and the control.
		/// </summary>
		private void cbobillnoupdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				btnbillhelpupdate_Click(this, new EventArgs());
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboCancelBillNo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				btnbillhelpcancel_Click(this, new EventArgs());
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// The undo-cancel lookup lists bills with status 'C' for the chosen date and outlet. The
		/// other lookups use 'B' or 'P'.
		/// </summary>
		private void btnundobillhelp_Click(object sender, EventArgs e)
		{
			if (cboposundo.Text == "")
			{
				MessageBox.Show("Select POS", "POS");
			}
			else
			{
				cbobillnoundo.Text = global.objmain.Help_OneColum("POS_Bill_Trn_DATA", "Bill_No", "Bill Number", "Bill Help", 100, 100, "DT='" + dtpundo.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboposundo.SelectedValue.ToString() + "' and sts='C'");
				cbobillnoundo_SelectedIndexChanged(this, new EventArgs());
			}
		}

		private void cbobillnoundo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				btnundobillhelp_Click(this, new EventArgs());
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// The undo-settlement lookup lists bills with status 'P', the same letter that
		/// btnokundosettlement_Click refuses to undo.
		/// </summary>
		private void btnbillhelpundosettlement_Click(object sender, EventArgs e)
		{
			if (cboundosettlementpos.Text == "")
			{
				MessageBox.Show("Select POS", "POS");
			}
			else
			{
				cboundosettleBill.Text = global.objmain.Help_OneColum("POS_Bill_Trn_DATA", "Bill_No", "Bill Number", "Bill Help", 100, 100, "DT='" + dtpundosettlement.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboundosettlementpos.SelectedValue.ToString() + "' and sts='P'");
				cboundosettleBill_SelectedIndexChanged(this, new EventArgs());
			}
		}

		private void cboundosettleBill_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				btnbillhelpundosettlement_Click(this, new EventArgs());
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Accepts control keys such as Backspace, digits and a single '.'. For example, with
		/// "12.5" already typed, a second '.' is swallowed, while digits and Backspace still go
		/// through. The three handlers below apply the same rule to the other amount boxes.
		/// </summary>
		private void txtSettAmt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			// The one-point check reads the box's current Text, so a point is refused whenever the
			// text already contains one.
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}

		private void txtTipAmt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}

		private void txtsettupdate_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}

		private void txttipupdate_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Clears the old bill list when the outlet changes, so bills from the previous outlet
		/// cannot be picked. Any exception from the clear is ignored.
		/// </summary>
		private void cboSettPOS_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				cboSettBillNo.Items.Clear();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Enter handlers mark the focused button through ColorButtonfocus, and the matching Leave
		/// handlers call ColorButton to undo that marking.
		/// </summary>
		private void btnOK_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnOK);
		}

		private void btnClearSettlement_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnClearSettlement);
		}

		private void btnclose_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnclose);
		}

		private void btnsettupdateok_Enter(object sender, EventArgs e)
		{
		}

		private void btnsettupdateclear_Enter(object sender, EventArgs e)
		{
		}

		private void btnupdateclose_Enter(object sender, EventArgs e)
		{
		}

		private void btnokCancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnokCancel);
		}

		private void btnclearcancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnclearcancel);
		}

		private void btncloseCancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btncloseCancel);
		}

		private void btnokundocancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnokundocancel);
		}

		private void btnclearunocancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnclearunocancel);
		}

		private void btncloseundocancel_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btncloseundocancel);
		}

		private void btnokundosettlement_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnokundosettlement);
		}

		private void btnclearundosettlement_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnclearundosettlement);
		}

		private void btnundosettclose_Enter(object sender, EventArgs e)
		{
			ColorButtonfocus(btnundosettclose);
		}

		private void btnOK_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnClearSettlement_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnclose_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnsettupdateok_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnsettupdateclear_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnupdateclose_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnokCancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnclearcancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btncloseCancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnokundocancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnclearunocancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btncloseundocancel_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnokundosettlement_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnclearundosettlement_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		private void btnundosettclose_Leave(object sender, EventArgs e)
		{
			ColorButton();
		}

		/// <summary>
		/// Return in the reason box moves focus to the cancel OK button instead of reaching the
		/// control.
		/// </summary>
		private void txtReason_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				btnokCancel.Focus();
			}
		}

		/// <summary>
		/// Fills each data cell with a diagonal gradient between the configured grid colours, then
		/// draws only the content and border on top. Header cells, with index -1, keep default
		/// painting. Setting Handled stops the grid from painting over the result.
		/// </summary>
		private void grdundocanbills_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
				e.Handled = true;
			}
		}

		private void grdsettbills_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1)
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
				e.Handled = true;
			}
		}

		private void tabPage5_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A new date refreshes the outlet list, since the outlets offered depend on the date. The
		/// other date pickers below follow the same pattern for their tabs.
		/// </summary>
		private void dtpSettDate_ValueChanged(object sender, EventArgs e)
		{
			fillsettPos();
		}

		private void txtccNo_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns true when at least one row in POS_CARD_Block has this card number. A null card
		/// number is searched as an empty string.
		/// </summary>
		private bool checkBlockCard(string CardNo)
		{
			bool result = false;
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "select * from POS_CARD_Block where card_No=@cardNo";
			sqlCommand.Parameters.Add("@cardNo", SqlDbType.NVarChar).Value = CardNo ?? "";
			sqlCommand.Connection = global.conn;
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				result = true;
			}
			sqlDataReader.Dispose();
			sqlCommand.Dispose();
			return result;
		}

		/// <summary>
		/// Works only when settmode is "P" and a card number has been entered. A blocked card is
		/// blanked with a message. Otherwise the card's balance, session and guest are loaded, and
		/// then the guest's name.
		/// </summary>
		private void txtccNo_Leave(object sender, EventArgs e)
		{
			try
			{
				txtccNo.BackColor = Color.White;
				if (!(settmode == "P") || !(txtccNo.Text != ""))
				{
					return;
				}
				if (checkBlockCard(txtccNo.Text))
				{
					MessageBox.Show("Card is Blocked", "Blocked Card");
					txtccNo.Text = "";
					return;
				}
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from POS_Card_Master where Card_No=@cardNo", global.conn);
				sqlDataAdapter.SelectCommand.Parameters.Add("@cardNo", SqlDbType.NVarChar).Value = txtccNo.Text;
				DataSet dataSet = new DataSet();
				sqlDataAdapter.Fill(dataSet);
				// Each matching card row overwrites the same fields, so when there are several
				// matches the last row wins. With no match, the fields keep their earlier values.
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					// The balance is shown with two decimals. For example, 25 becomes "25.00" and
					// 7.456 becomes "7.46".
					lblBalance.Text = Convert.ToDouble(row["Balance"]).ToString("0.00");
					session = row["Session"].ToString();
					txtcode.Text = row["Guest"].ToString();
					// The guest name is looked up by the card's Guest value, which was just copied
					// into txtcode.
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.CommandText = "select * from POS_Guest where ID=@guestId";
					sqlCommand.Parameters.Add("@guestId", SqlDbType.NVarChar).Value = txtcode.Text;
					sqlCommand.Connection = global.conn;
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
					if (sqlDataReader.Read())
					{
						txtDescription.Text = sqlDataReader["GuestName"].ToString();
					}
					sqlDataReader.Dispose();
					sqlCommand.Dispose();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), "Error");
			}
		}

		private void txtupdtcc_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Focused inputs get a pale yellow-green background through Color.FromArgb(238, 248, 194).
		/// The matching Leave handlers restore white.
		/// </summary>
		private void txtSettAmt_Enter(object sender, EventArgs e)
		{
			txtSettAmt.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtSettAmt_Leave(object sender, EventArgs e)
		{
			txtSettAmt.BackColor = Color.White;
		}

		private void cboSettMode_Enter(object sender, EventArgs e)
		{
			cboSettMode.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtSettRemark_Enter(object sender, EventArgs e)
		{
			txtSettRemark.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtSettRemark_Leave(object sender, EventArgs e)
		{
			txtSettRemark.BackColor = Color.White;
		}

		private void txtccNo_Enter(object sender, EventArgs e)
		{
			txtccNo.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtTipAmt_Enter(object sender, EventArgs e)
		{
			txtTipAmt.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtTipAmt_Leave(object sender, EventArgs e)
		{
			txtTipAmt.BackColor = Color.White;
		}

		private void cboSettModeTip_Enter(object sender, EventArgs e)
		{
			cboSettModeTip.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtRemarkTip_Enter(object sender, EventArgs e)
		{
			txtRemarkTip.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtRemarkTip_Leave(object sender, EventArgs e)
		{
			txtRemarkTip.BackColor = Color.White;
		}

		private void txtCCNoTip_Enter(object sender, EventArgs e)
		{
			txtCCNoTip.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtCCNoTip_Leave(object sender, EventArgs e)
		{
			txtCCNoTip.BackColor = Color.White;
		}

		private void cboupdatepos_Enter(object sender, EventArgs e)
		{
		}

		private void txtsettupdate_Enter(object sender, EventArgs e)
		{
		}

		private void txtsettupdate_Leave(object sender, EventArgs e)
		{
		}

		private void cboupdatesett_Enter(object sender, EventArgs e)
		{
		}

		private void txtupdateremark_Enter(object sender, EventArgs e)
		{
		}

		private void txtupdateremark_Leave(object sender, EventArgs e)
		{
		}

		private void txtupdtcc_Enter(object sender, EventArgs e)
		{
		}

		private void txttipupdate_Enter(object sender, EventArgs e)
		{
		}

		private void txttipupdate_Leave(object sender, EventArgs e)
		{
		}

		private void cbosettUpdate_Enter(object sender, EventArgs e)
		{
		}

		private void txtupdateremarktip_Enter(object sender, EventArgs e)
		{
		}

		private void txtupdateremarktip_Leave(object sender, EventArgs e)
		{
		}

		private void txtccupdate_Enter(object sender, EventArgs e)
		{
		}

		private void txtccupdate_Leave(object sender, EventArgs e)
		{
		}

		private void txtcodeupdate_Enter(object sender, EventArgs e)
		{
		}

		private void txtcodeupdate_Leave(object sender, EventArgs e)
		{
		}

		private void cboCancelPos_Enter(object sender, EventArgs e)
		{
			cboCancelPos.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtReason_Enter(object sender, EventArgs e)
		{
			txtReason.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void txtReason_Leave(object sender, EventArgs e)
		{
			txtReason.BackColor = Color.White;
		}

		private void cboposundo_Enter(object sender, EventArgs e)
		{
			cboposundo.BackColor = Color.FromArgb(238, 248, 194);
		}

		private void cboundosettlementpos_Enter(object sender, EventArgs e)
		{
			cboundosettlementpos.BackColor = Color.FromArgb(238, 248, 194);
		}

		/// <summary>
		/// This handler and the similar ones below suppress Return, so Enter does nothing in these
		/// fields.
		/// </summary>
		private void cboSettPOS_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtSettAmt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboSettMode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtSettRemark_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtTipAmt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboSettModeTip_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtRemarkTip_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboupdatepos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtsettupdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboupdatesett_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtupdateremark_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtupdtcc_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txttipupdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cbosettUpdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtupdateremarktip_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void txtccupdate_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboCancelPos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboposundo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void cboundosettlementpos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
			}
		}

		private void dtpundosettlement_ValueChanged(object sender, EventArgs e)
		{
			undosettpos();
		}

		private void dtpundo_ValueChanged(object sender, EventArgs e)
		{
			fillUndoPos();
		}

		private void dtpupdatedat_ValueChanged(object sender, EventArgs e)
		{
			fillUpdatePos();
		}

		private void dtpCancelDate_ValueChanged(object sender, EventArgs e)
		{
			fillCancelPos();
		}

		private void cboCancelPos_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Return jumps to the OK button, and F1 opens the room lookup.
		/// </summary>
		private void txtroomNo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnOK.Focus();
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F1)
			{
				btnroomhelp_Click(this, new EventArgs());
			}
		}

		/// <summary>
		/// Builds three parallel lists, matched by index: column expressions, the header text for
		/// each, and widths of 120 and 350 pixels. The query lists only rooms with status 'I' whose
		/// guest has flag 'F'. The selected value is written into the room box.
		/// </summary>
		private void btnroomhelp_Click(object sender, EventArgs e)
		{
			ArrayList arrayList = new ArrayList();
			arrayList.Add("b.Room_No");
			arrayList.Add("c.GuestName");
			ArrayList arrayList2 = new ArrayList();
			arrayList2.Add("Room No");
			arrayList2.Add("Guest Name");
			ArrayList arrayList3 = new ArrayList();
			arrayList3.Add(120);
			arrayList3.Add(350);
			string str = "select " + Convert.ToChar(1).ToString() + "  from FO_Checkin_Detail b,POS_Guest c  where   b.Status='I' and b.GuestID=c.ID and c.Flag='F'";
			txtroomNo.Text = global.objmain.Help_MultiColumn(str, arrayList, arrayList2, "Bill Number Help", 100, 300, arrayList3);
		}

		/// <summary>
		/// Runs on every text change, doubling single quotes before putting the room number into
		/// the query. The label shows the guest name from the last matching row and keeps its
		/// previous text when no row matches.
		/// </summary>
		private void txtroomNo_TextChanged(object sender, EventArgs e)
		{
			DataSet dataset = global.GetDataset("Select GuestName from FO_Checkin_Detail b,POS_Guest c  where   b.Status='I' and b.GuestID=c.ID and c.Flag='F' and Room_No='" + txtroomNo.Text.Replace("'", "''") + "'", "tvl");
			foreach (DataRow row in dataset.Tables[0].Rows)
			{
				lblRoomGuest.Text = row["GuestName"].ToString();
			}
		}

		/// <summary>
		/// Paints an AliceBlue-to-Aqua gradient on data cells, except in the "Delete" and
		/// "Quantity" columns, which keep the grid's default painting.
		/// </summary>
		private void grdsettdetail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex != -1 && e.ColumnIndex != -1 && grdsettdetail.Columns[e.ColumnIndex].HeaderText != "Delete" && grdsettdetail.Columns[e.ColumnIndex].HeaderText != "Quantity")
			{
				Brush brush = new LinearGradientBrush(e.CellBounds, Color.AliceBlue, Color.Aqua, LinearGradientMode.ForwardDiagonal);
				e.Graphics.FillRectangle(brush, e.CellBounds);
				e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Draws a 3-pixel outset border in the system light-highlight colour on all four sides of
		/// the OK button.
		/// </summary>
		private void btnOK_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, btnOK.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
		}
	}
}
