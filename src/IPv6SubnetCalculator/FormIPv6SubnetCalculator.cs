/*
 * A form that takes an IPv6 address and two prefix lengths, then lists the subnets of the chosen
 * size inside the network. Editing any input calls reset, which empties the grid. Calculate builds
 * a Subnet, counts 2 to the power of the prefix difference, and fills a string array by stepping
 * Subnet.Next. The grid runs in virtual mode, so the attached CellValueNeeded handlers supply the
 * text shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IPv6;
using Branding;


namespace IPv6SubnetCalculator
{
	public partial class FormIPv6SubnetCalculator : Form
	{
		public bool Checkinput()
		{
			try
			{
				IPv6.Address.Parse(textBoxUserInput.Text);
			}
			catch
			{
				return false;
			}

			return true;
		}

		IPv6.Subnet subnet;
		bool checkwhiletyping = true;
		/// <summary>
		/// This remembers the subnet prefix so it can be reselected after the network prefix list
		/// changes. Its starting value of 65 selects /65.
		/// </summary>
		int subprefix = 65;
		string[] data;
		UInt64 len = 0;


		public FormIPv6SubnetCalculator()
		{
			InitializeComponent();

			dataGridView1.Columns.Add("Address", "Address");
			this.dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
			string[] list = new string[128];
			for (int i = 1; i <= 128; i++)
			{
				list[i-1] = "/"+i.ToString();
			}
			this.comboBoxNetPrefix.DataSource = list;
			// Index 63 selects /64, because the list starts at /1.
			this.comboBoxNetPrefix.SelectedIndex = 63;
			updateSubnetPrefix();
			this.toolTip.SetToolTip(this.pictureBoxBanner, Brand.URLDescription());
		}

		void updateSubnetPrefix()
		{
			string str = (string)comboBoxNetPrefix.Items[comboBoxNetPrefix.SelectedIndex];
			str = str.TrimStart('/');
			int prefix = Convert.ToInt32(str);
			// There is one entry per prefix from /128 down to the network prefix, so /64 gives 65
			// entries.
			int len = 129 - prefix;
			string[] list = new string[len];
			for (int i = 0; i < len; i++)
			{
				list[i] = "/"+(128-i).ToString();
			}
			comboBoxSubPrefix.DataSource = list;
			try
			{
				// Entries run downward from /128, so index 128 - subprefix picks the remembered
				// value. If that value is shorter than the new network prefix, the index is past
				// the end and /128 is chosen.
				comboBoxSubPrefix.SelectedIndex = 128 - subprefix;
			}
			catch (ArgumentOutOfRangeException)
			{
				comboBoxSubPrefix.SelectedIndex = 0;
			}
		}

		void pictureBoxBanner_Click(object sender, EventArgs e)
		{
			Brand.launchWebsite();
		}

		void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void textBoxUserInput_TextChanged(object sender, EventArgs e)
		{
			reset();
		}

		void reset()
		{
			this.panelOutput.Enabled = false;
			// Each handler is removed before it is added again, so CellValueNeeded holds at most one
			// of each and the one added last answers.
			dataGridView1.CellValueNeeded -= new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded_None);
			dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded_None);
			dataGridView1.RowCount = 0;
			this.len = 0;
			this.dataGridView1.Refresh();
			this.textBoxSubnetLength.Text = "";
			this.textBoxUserInput.ForeColor = Color.Black;
			if (checkwhiletyping && !Checkinput())
			{
				this.textBoxUserInput.ForeColor = Color.Red;
			}
		}

		void buttonCalculate_Click(object sender, EventArgs e)
		{
			try
			{
				string str = (string)comboBoxNetPrefix.SelectedItem;
				str = str.TrimStart('/');
				subnet = new Subnet(Address.Parse(textBoxUserInput.Text), Convert.ToInt32(str));
				str = (string)comboBoxSubPrefix.SelectedItem;
				str = str.TrimStart('/');
				subprefix = Convert.ToInt32(str);
				try
				{
					// Differences over 32 jump to the catch. Otherwise /64 split into /72 gives
					// 2^8 = 256 subnets.
					if ((subprefix - subnet.Prefix) > 32) throw new OverflowException();
					len = (UInt64)Math.Pow(2.0, (subprefix - subnet.Prefix));
					textBoxSubnetLength.Text = len.ToString();
				}
				catch
				{
					len = UInt32.MaxValue;
					textBoxSubnetLength.Text = ">" + UInt32.MaxValue.ToString();
				}
				// Above 65536 subnets no list is built, and a single row shows the notice from the
				// Disabled handler.
				if (len > 65536)
				{
					panelCustom.Enabled = false;
					dataGridView1.CellValueNeeded -= new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded_Disabled);
					dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded_Disabled);
					dataGridView1.RowCount = 1;
				}
				else
				{
					data = new string[len];
					UInt32 i = 0;
					// SubnetX shares subnet's Address object, so Next advances both in place.
					Subnet SubnetX = new Subnet(subnet.Address, subprefix);
					do
					{
						data[i] = SubnetX.ToString();
						i++;
					} while (i < len && Subnet.Next(SubnetX.Address, subnet.Prefix, subprefix) != 0);
					dataGridView1.CellValueNeeded -= new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
					dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
					// len is at most 65536 here, so the int cast holds.
					dataGridView1.RowCount = (int)len;
					dataGridView1.SelectAll();
					panelCustom.Enabled = true;
				}
				dataGridView1.Refresh();
				this.panelOutput.Enabled = true;
				this.panelOutput.Focus();
			}
			catch (Exception ex)
			{
				// Parse and conversion errors from the steps above end up here; the message box
				// uses the window title as its caption.
				MessageBox.Show(ex.Message, this.Text);
				this.panelOutput.Enabled = false;
				this.textBoxUserInput.Focus();
			}
		}

		void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			// The row index is the position in data, which is filled in subnet order.
			e.Value = data[e.RowIndex];
		}

		void dataGridView1_CellValueNeeded_None(object sender, DataGridViewCellValueEventArgs e)
		{
			e.Value = "";
		}

		void dataGridView1_CellValueNeeded_Disabled(object sender, DataGridViewCellValueEventArgs e)
		{
			e.Value = "Range too large to display";
		}

		void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A header click selects all rows, or clears the selection when every row is already
			// selected.
			if (this.dataGridView1.SelectedRows.Count == this.dataGridView1.RowCount)
				this.dataGridView1.ClearSelection();
			else
				this.dataGridView1.SelectAll();
		}

		void buttonCopy_Click(object sender, EventArgs e)
		{
			// With no row selected there is nothing to copy, and the clipboard content is null.
			if (dataGridView1.SelectedCells.Count > 0)
				Clipboard.SetDataObject(dataGridView1.GetClipboardContent());
		}

		void comboBoxNetPrefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			reset();
			// This rebuilds the subnet prefix choices so that none is shorter than the new network
			// prefix.
			updateSubnetPrefix();
		}

		void comboBoxSubPrefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			reset();
		}

	}
}
