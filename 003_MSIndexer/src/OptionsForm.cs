/*
 * Each control is built from its Globals value when a new form is created, so opening the form
 * shows the current settings. The constructor lays the controls out two to a row through AddRow.
 * Only OK's handler writes them back, so Cancel leaves Globals as it was.
 */
using System;
using System.Windows.Forms;

namespace MSIndexer
{
	// The indexer's settings. OK puts them into Globals; Form1 then saves them and restarts.
	public class OptionsForm : Form
	{
		TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
		CheckBox cbUseIndexer = new CheckBox { Text = "Use Indexer", Checked = Globals.UseIndexer, AutoSize = true };
		CheckBox cbCheckIndexed = new CheckBox { Text = "Check which links are indexed already", Checked = Globals.CheckIndexed, AutoSize = true };
		CheckBox cbHarvestProxyList = new CheckBox { Text = "Harvest a new proxy list every day", Checked = Globals.HarvestProxyList, AutoSize = true };
		/// <summary>
		/// Maximum is set before Value because initializers run in order, and under the default
		/// maximum of 100 a Value of 200 would throw. The clamp turns a saved -5 into 0 and a saved
		/// 400 into 365, so neither throws.
		/// </summary>
		NumericUpDown nudIndexerDelay = new NumericUpDown { Maximum = 365, Value = Math.Max(0, Math.Min(365, Globals.IndexerDelay)) };
		CheckBox cbUseBLI = new CheckBox { Text = "backlinxindexer.com", Checked = Globals.UseBLI, AutoSize = true };
		TextBox tbKeyBLI = new TextBox { Text = Globals.KeyBLI, Width = 220 };
		CheckBox cbUseLP = new CheckBox { Text = "linkpipeline.com", Checked = Globals.UseLP, AutoSize = true };
		TextBox tbKeyLP = new TextBox { Text = Globals.KeyLP, Width = 220 };
		CheckBox cbUseIND = new CheckBox { Text = "Indexification.com", Checked = Globals.UseIND, AutoSize = true };
		TextBox tbKeyIND = new TextBox { Text = Globals.KeyIND, Width = 220 };
		CheckBox cbUseINS = new CheckBox { Text = "instantlinkindexer.com", Checked = Globals.UseINS, AutoSize = true };
		TextBox tbKeyINS = new TextBox { Text = Globals.KeyINS, Width = 220 };
		Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
		Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

		public OptionsForm()
		{
			Text = "Options";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			// A row with no right control spans both columns.
			AddRow(cbUseIndexer, null);
			AddRow(cbCheckIndexed, null);
			AddRow(cbHarvestProxyList, null);
			// This is the one row whose left cell is a label and not a checkbox; its value is on
			// the right.
			AddRow(new Label { Text = "Submit links this many days after they were added", AutoSize = true }, nudIndexerDelay);
			AddRow(new Label { Text = "Services and their API keys:", AutoSize = true }, null);
			AddRow(cbUseBLI, tbKeyBLI);
			AddRow(cbUseLP, tbKeyLP);
			AddRow(cbUseIND, tbKeyIND);
			AddRow(cbUseINS, tbKeyINS);
			FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
			// Right-to-left flow puts Cancel, added first, at the right edge, with OK to its left.
			buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
			AddRow(buttons, null);
			Controls.Add(table);
			// Enter presses OK and Esc presses Cancel, and each closes the dialog through its
			// DialogResult.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			btnOK.Click += btnOK_Click;
		}

		/// <summary>
		/// The two-column table fills its cells left to right, one row at a time. A null right
		/// control makes left span both cells, so the next AddRow starts on a new row.
		/// </summary>
		void AddRow(Control left, Control right)
		{
			table.Controls.Add(left);
			if (right == null) table.SetColumnSpan(left, 2);
			else table.Controls.Add(right);
		}

		void btnOK_Click(object sender, EventArgs e)
		{
			Globals.UseIndexer = cbUseIndexer.Checked;
			Globals.CheckIndexed = cbCheckIndexed.Checked;
			Globals.HarvestProxyList = cbHarvestProxyList.Checked;
			// DecimalPlaces is left at 0, so Value is a whole number and the cast to int loses
			// nothing.
			Globals.IndexerDelay = (int)nudIndexerDelay.Value;
			Globals.UseBLI = cbUseBLI.Checked;
			// Keys are trimmed, so spaces pasted around a key are not saved or posted.
			Globals.KeyBLI = tbKeyBLI.Text.Trim();
			Globals.UseLP = cbUseLP.Checked;
			Globals.KeyLP = tbKeyLP.Text.Trim();
			Globals.UseIND = cbUseIND.Checked;
			Globals.KeyIND = tbKeyIND.Text.Trim();
			Globals.UseINS = cbUseINS.Checked;
			Globals.KeyINS = tbKeyINS.Text.Trim();
		}
	}
}
