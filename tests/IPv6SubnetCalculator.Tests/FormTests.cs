using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IPv6SubnetCalculator.Tests
{
	public class FormTests : IDisposable
	{
		FormIPv6SubnetCalculator form = new FormIPv6SubnetCalculator();

		public FormTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Find<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		DataGridView Grid
		{
			get { return Find<DataGridView>("dataGridView1"); }
		}

		string Length
		{
			get { return Find<TextBox>("textBoxSubnetLength").Text; }
		}

		string[] Rows()
		{
			string[] rows = new string[Grid.RowCount];
			for (int i = 0; i < rows.Length; i++)
				rows[i] = (string)Grid.Rows[i].Cells[0].Value;
			return rows;
		}

		void Calculate(string network, int netPrefix, int subPrefix)
		{
			Find<TextBox>("textBoxUserInput").Text = network;
			Find<ComboBox>("comboBoxNetPrefix").SelectedIndex = netPrefix - 1;
			Find<ComboBox>("comboBoxSubPrefix").SelectedIndex = 128 - subPrefix;
			Find<Button>("buttonCalculate").PerformClick();
		}

		bool PressKey(Keys key)
		{
			MethodInfo process = typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
			return (bool)process.Invoke(form, new object[] { key });
		}

		string[] CellValueNeededHandlers()
		{
			EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Grid);
			return typeof(DataGridView).GetFields(BindingFlags.Static | BindingFlags.NonPublic)
				.Select(f => events[f.GetValue(null)]).Where(d => d != null)
				.SelectMany(d => d.GetInvocationList()).Select(d => d.Method.Name)
				.Where(n => n.StartsWith("dataGridView1_CellValueNeeded")).ToArray();
		}

		[Fact]
		public void CalculateListsEverySubnetFromTheNetworkAddress()
		{
			Calculate("2001:db8:abcd:12::1", 64, 66);
			Assert.Equal("4", Length);
			Assert.Equal(new string[] {
				"2001:db8:abcd:12:0:0:0:0/66", "2001:db8:abcd:12:4000:0:0:0/66",
				"2001:db8:abcd:12:8000:0:0:0/66", "2001:db8:abcd:12:c000:0:0:0/66" }, Rows());
			Assert.True(Find<Panel>("panelOutput").Enabled);

			Find<ComboBox>("comboBoxSubPrefix").SelectedIndex = 128 - 65;
			Assert.True(PressKey(Keys.Enter));
			Assert.Equal("2", Length);
		}

		[Fact]
		public void RangesTooLargeToListShowOneRow()
		{
			Calculate("2001:db8::", 64, 81);
			Assert.Equal("131072", Length);
			Assert.Equal(new string[] { "Range too large to display" }, Rows());
			Assert.False(Find<Panel>("panelCustom").Enabled);

			Calculate("2001:db8::", 64, 97);
			Assert.Equal(">4294967295", Length);
		}

		[Fact]
		public void TypingChecksTheAddressAndClearsTheList()
		{
			TextBox input = Find<TextBox>("textBoxUserInput");
			Calculate("2001:db8::", 64, 66);
			input.Text = "junk";
			Assert.Equal(Color.Red, input.ForeColor);
			Assert.Equal(0, Grid.RowCount);
			Assert.Equal("", Length);
			Assert.False(Find<Panel>("panelOutput").Enabled);
			input.Text = "10.0.0.1";
			Assert.Equal(Color.Red, input.ForeColor);
			input.Text = "2001:db8::";
			Assert.Equal(Color.Black, input.ForeColor);
			Find<Button>("buttonCalculate").PerformClick();
			Find<Button>("buttonCalculate").PerformClick();
			string[] handlers = CellValueNeededHandlers();
			Assert.Equal(handlers.Distinct().Count(), handlers.Length);
		}

		[Fact]
		public void NetworkPrefixChangeKeepsTheLastSubnetPrefix()
		{
			ComboBox subnets = Find<ComboBox>("comboBoxSubPrefix");
			Assert.Equal("/65", subnets.SelectedItem);
			Calculate("2001:db8::", 64, 66);
			Find<ComboBox>("comboBoxNetPrefix").SelectedIndex = 47;
			Assert.Equal(81, subnets.Items.Count);
			Assert.Equal("/48", subnets.Items[80]);
			Assert.Equal("/66", subnets.SelectedItem);
			Find<ComboBox>("comboBoxNetPrefix").SelectedIndex = 79;
			Assert.Equal("/128", subnets.SelectedItem);
		}

		[Fact]
		public void HeaderClickTogglesSelection()
		{
			Calculate("2001:db8::", 64, 66);
			Assert.Equal(4, Grid.SelectedRows.Count);
			MethodInfo click = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
			DataGridViewCellMouseEventArgs e = new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			click.Invoke(Grid, new object[] { e });
			Assert.Empty(Grid.SelectedRows);
			click.Invoke(Grid, new object[] { e });
			Assert.Equal(4, Grid.SelectedRows.Count);
		}

		[Fact]
		public void CopySelectedPutsTheRowsOnTheClipboard()
		{
			Calculate("2001:db8::", 64, 65);
			Find<Button>("buttonCopy").PerformClick();
			Assert.Equal(new string[] { "2001:db8:0:0:0:0:0:0/65", "2001:db8:0:0:8000:0:0:0/65" },
				Clipboard.GetText().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
			Grid.ClearSelection();
			Find<Button>("buttonCopy").PerformClick();
		}

		[Fact]
		public void CloseButtonAndEscapeCloseTheWindow()
		{
			Find<Button>("buttonClose").PerformClick();
			Assert.True(form.IsDisposed);
			form = new FormIPv6SubnetCalculator();
			form.Show();
			Assert.True(PressKey(Keys.Escape));
			Assert.True(form.IsDisposed);
		}
	}
}
