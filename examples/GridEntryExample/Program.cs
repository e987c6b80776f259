/*
 * Builds a form with an AxGridEntry grid filling it above a status label. The grid is configured
 * and filled in the form's Load handler. After that, txtChange shows the current cell and a column
 * total in the label, and CmdButtonClick sets CtlText to the time.
 */
using System;
using System.Windows.Forms;
using AxprjGridEntry;
using prjGridEntry;
namespace GridEntryExample
{
	// An order form: type quantities and prices, step the quantity with the up/down buttons, and see the total.
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var form = new Form { Text = "GridEntry example", Width = 560, Height = 260 };
			var grid = new AxGridEntry { Dock = DockStyle.Fill };
			var status = new Label { Dock = DockStyle.Bottom, Height = 24 };
			form.Controls.AddRange(new Control[] { grid, status });
			form.Load += (s, e) =>
			{
				grid.Cols = 5;
				grid.Rows = 6;
				grid.FormatString = "^No.|<Item|>Quantity|>Price|<Notes";
				for (int c = 1; c < 5; c++)
				{
					grid.set_ColWidth(c, 1500);
				}
				// The grid's column and row calls take short arguments by ref, so these are
				// locals; col is reused for columns 2, 3 and 4 in turn.
				short col = 2, totalRow = 5, maxLength = 4;
				var format = WhatFormat.fmtInteger;
				var control = WhatControl.ctlUpDown;
				grid.ColFormat(ref col, ref format);
				grid.ColControl(ref col, ref control);
				grid.ColMaxLength(ref col, ref maxLength);
				col = 3;
				format = WhatFormat.fmtDecimal;
				grid.ColFormat(ref col, ref format);
				col = 4;
				control = WhatControl.ctlCmdButton;
				grid.ColControl(ref col, ref control);
				bool disable = true;
				grid.RowDisable(ref totalRow, ref disable);
				grid.NoNegativeForUpDownClick = true;
				string[] items = { "Bolts", "Nuts", "Washers", "Screws" };
				// Rows 1 to 4 get a number and an item name; row 0 keeps the headings, and row 5,
				// the last of six, gets the total label.
				for (int r = 1; r <= items.Length; r++)
				{
					grid.set_TextMatrix(r, 0, r.ToString());
					grid.set_TextMatrix(r, 1, items[r - 1]);
				}
				grid.set_TextMatrix(totalRow, 1, "Total");
			};
			grid.txtChange += (s, e) =>
			{
				short col = 2, totalRow = 5, zero = 0;
				status.Text = $"Row {grid.Row}, column {grid.Col}: \"{grid.CtlText}\"; total quantity {grid.ColumnTotal(ref col, ref totalRow, ref zero)}";
			};
			grid.CmdButtonClick += (s, e) => grid.CtlText = "checked " + DateTime.Now.ToShortTimeString();
			Application.Run(form);
		}
	}
}
