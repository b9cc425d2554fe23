/*
 * A modal dialog with a text box and two buttons. Submit's handler stores each non-blank line
 * through Globals.dm, and the button's DialogResult then closes the dialog with OK. Cancel stores
 * nothing.
 */
using System;
using System.Windows.Forms;
using NordaVan;

namespace MSIndexer
{
	// Links typed or pasted here, one a line, go into the database as needing indexing, so that the
	// indexing run takes them up with the others.
	public class ManualLinksForm : Form
	{
		TextBox tbLinks = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
		Button btnSubmit = new Button { Text = "Submit", DialogResult = DialogResult.OK };
		Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

		public ManualLinksForm()
		{
			Text = "Submit Links to Indexer";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(420, 260);
			FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
			// With right-to-left flow, the first control added goes to the right edge, so Cancel
			// sits rightmost and Submit to its left.
			buttons.Controls.AddRange(new Control[] { btnCancel, btnSubmit });
			// Docking is laid out from the last added control back, so the label and the buttons
			// take their edges first. The text box, added first, fills only what is left.
			Controls.Add(tbLinks);
			Controls.Add(buttons);
			Controls.Add(new Label { Text = "One link a line:", AutoSize = true, Dock = DockStyle.Top });
			CancelButton = btnCancel;
			btnSubmit.Click += btnSubmit_Click;
		}

		void btnSubmit_Click(object sender, EventArgs e)
		{
			foreach (string line in tbLinks.Lines)
			{
				// Whitespace-only lines are skipped and the others are trimmed, so "  a  " is
				// stored as "a".
				if (line.Trim() == "") continue;
				LinkManager link = new LinkManager();
				link.url = line.Trim();
				link.indexneeded = 1;
				Globals.dm.AddLinkManager(link);
			}
		}
	}
}
