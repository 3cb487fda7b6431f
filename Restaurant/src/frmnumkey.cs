using System;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Touch keypad. The caller names the entry with objmain.Set_Numkey(mode) and reads the typed
    /// value with objmain.Get_NumkeyVal() once the dialog closes; "" means cancelled. This form
    /// takes numbers (the DISBG discount percent); frmalphanumkey builds on it for text.
    /// </summary>
    public partial class frmnumkey : Form
    {
        public frmnumkey()
        {
            InitializeComponent();
            AddKeys(KeyRows);
        }

        /// <summary>One string per keypad row, one key per character (' ' is the Space key).</summary>
        protected virtual string[] KeyRows
        {
            get { return new string[] { "789", "456", "123", ".0" }; }
        }

        /// <summary>
        /// Lays the keys out in panelkeys, 64 pixels apart, and the Back and Clear keys after
        /// the last row.
        /// </summary>
        private void AddKeys(string[] rows)
        {
            for (int r = 0; r <= rows.Length - 1; r++)
            {
                for (int c = 0; c <= rows[r].Length - 1; c++)
                {
                    AddKey(rows[r][c] == ' ' ? "Space" : rows[r][c].ToString(), new Point(c * 64, r * 60), 60).Click += new EventHandler(key_Click);
                }
            }
            int last = rows[rows.Length - 1].Length;
            AddKey("Back", new Point(last * 64, (rows.Length - 1) * 60), 124).Click += new EventHandler(btnback_Click);
            AddKey("Clear", new Point(last * 64 + 128, (rows.Length - 1) * 60), 124).Click += new EventHandler(btnclear_Click);
        }

        private Button AddKey(string text, Point location, int width)
        {
            Button key = new Button();
            key.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            key.Location = location;
            key.Name = "btnkey" + panelkeys.Controls.Count.ToString();
            key.Size = new Size(width, 56);
            key.Text = text;
            key.UseVisualStyleBackColor = true;
            panelkeys.Controls.Add(key);
            return key;
        }

        /// <summary>
        /// The value goes where this keypad's callers read it. frmalphanumkey also writes it to
        /// the ReturnValue its bill-modification callers read.
        /// </summary>
        protected virtual void SetValue(string value)
        {
            global.objmain.Set_NumkeyVal(value);
        }

        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text == "Space" ? " " : ((Button)sender).Text;
            // A number takes one decimal point.
            if (key == "." && txtvalue.Text.Contains(".")) return;
            txtvalue.Text += key;
            txtvalue.SelectionStart = txtvalue.Text.Length;
        }

        private void btnback_Click(object sender, EventArgs e)
        {
            if (txtvalue.Text.Length > 0) txtvalue.Text = txtvalue.Text.Substring(0, txtvalue.Text.Length - 1);
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            txtvalue.Text = "";
        }

        /// <summary>A keyboard typing into the box is held to what the keys can enter.</summary>
        protected virtual void txtvalue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtvalue.Text.Contains(".")))
                e.Handled = true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            SetValue(txtvalue.Text.Trim());
            this.Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            SetValue("");
            this.Close();
        }

        /// <summary>
        /// The value is cleared first, so closing the window any other way reads as cancelled.
        /// The caption tells which entry the caller asked for.
        /// </summary>
        private void frmnumkey_Load(object sender, EventArgs e)
        {
            SetValue("");
            switch (global.objmain.Get_Numkey())
            {
                case "DISBG": lblcaption.Text = "Discount %"; break;
                case "DISCREASON": lblcaption.Text = "Discount Reason"; break;
                case "BMREASON": lblcaption.Text = "Bill Modify Reason"; break;
                case "SCREMOVE": lblcaption.Text = "Service Charge Remove Reason"; break;
                case "NCRemark": lblcaption.Text = "NC Remark"; break;
                case "COUPON": lblcaption.Text = "Coupon No."; break;
                default: lblcaption.Text = global.objmain.Get_Numkey(); break;
            }
            Button[] keys = new Button[panelkeys.Controls.Count + 1];
            panelkeys.Controls.CopyTo(keys, 0);
            keys[keys.Length - 1] = btnok;
            global.ColorDialogButtons(btncancel, keys);
            txtvalue.Focus();
        }

        private void frmnumkey_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
