/*
 * Exercises GridEntry through its AxGridEntry host, grid, and the helpers of the GridForm base
 * class. The tests cover shape and cell data, look, per-column rules and disabled cells, the edit
 * box and its key filtering, the up-down and command buttons, totals, and the forwarding of grid
 * events. Several tests check on Cells, whose members are those of a DataGridView, how a grid
 * setting shows. xUnit builds a new instance for each test.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxprjGridEntry;
using MSFlexGridLib;
using prjGridEntry;
using Xunit;

public class GridEntryTests : GridForm
{
	[Fact]
	public void HostCreatesTheControlByItsClsidAndConnectsItsEvents()
	{
		// This host is never shown, so it has no handle and no control yet, and the test expects
		// its properties to throw.
		var unshown = new AxGridEntry();
		Assert.Throws<AxGridEntry.InvalidActiveXStateException>(() => unshown.Rows);
		Assert.IsType<GridEntry>(grid.GetOcx());
		// _GridEntry is the control's interface, not its event interface, so no connection point
		// is found for it.
		var other = typeof(_GridEntry).GUID;
		var none = Assert.Throws<System.Runtime.InteropServices.COMException>(() => ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) grid.GetOcx()).FindConnectionPoint(ref other, out _));
		Assert.Equal(unchecked((int) 0x80040200), none.ErrorCode);
		int entered = 0;
		grid.EnterCell += (s, e) => entered++;
		// Moving the current cell in code raises EnterCell once.
		grid.Col = 0;
		Assert.Equal(1, entered);
		grid.UpdateGrid = enumUpdate.updOnValidate;
		var box = EditBox;
		int changes = 0;
		grid.txtChange += (s, e) => changes++;
		// The box is kept past Dispose, and the test expects a change to it to raise no txtChange
		// afterwards.
		grid.Dispose();
		box.Text = "x";
		Assert.Equal(0, changes);
	}

	[Fact]
	public void GridTakesItsShapeFromFormatStringAndSizes()
	{
		grid.Rows = 3;
		// Columns are split by |, and after ; come the headers of column 0, which put One to Three
		// in rows 1 to 3; with the fixed row that makes 4 rows, and <, ^ and > set the alignments
		// checked next.
		grid.FormatString = "<Name|^Qty|>Price;|One|Two|Three";
		Assert.Equal(new[] { 4, 3 }, new[] { grid.Rows, grid.Cols });
		Assert.Equal("Name", grid.get_TextMatrix(0, 0));
		Assert.Equal("Three", grid.get_TextMatrix(3, 0));
		Assert.Equal(new short[] { 1, 4, 7 }, new[] { grid.get_ColAlignment(0), grid.get_ColAlignment(1), grid.get_FixedAlignment(2) });
		grid.FixedRows = 2;
		grid.set_ColWidth(1, 1500);
		grid.set_RowHeight(2, 450);
		grid.WordWrap = true;
		Assert.Equal(new[] { 2, 1500, 450 }, new[] { grid.FixedRows, grid.get_ColWidth(1), grid.get_RowHeight(2) });
		// Two fixed rows freeze DataGridView rows 0 and 1 only.
		Assert.True(Cells.Rows[1].Frozen && !Cells.Rows[2].Frozen && Cells.DefaultCellStyle.WrapMode == DataGridViewTriState.True);
	}

	[Fact]
	public void CellsHoldTextsDataAndMoves()
	{
		grid.Cols = 3;
		// Tabs split an item across columns. Without an index the item is appended; with index 1
		// it is inserted there, which pushes a down to row 3.
		grid.AddItem("a\tb\tc");
		grid.AddItem("x\ty", 1);
		Assert.Equal(new[] { "x", "y", "a" }, new[] { grid.get_TextMatrix(1, 0), grid.get_TextMatrix(1, 1), grid.get_TextMatrix(3, 0) });
		grid.set_RowData(3, 42);
		// Row 3 moves to row 1 with its data, and column 0 moves to position 2, so row 1 reads b,
		// c, a and carries 42.
		grid.set_RowPosition(3, 1);
		grid.set_ColPosition(0, 2);
		Assert.Equal(new[] { "b", "a" }, new[] { grid.get_TextMatrix(1, 0), grid.get_TextMatrix(1, 2) });
		Assert.Equal(42, grid.get_RowData(1));
		// Removing row 1 leaves the x row there, now reading y, empty, x after the column move, so
		// cell (1,2) holds x.
		grid.RemoveItem(1);
		grid.Row = 1;
		grid.Col = 2;
		Assert.Equal("x", grid.CtlText);
		Assert.True(grid.get_RowIsVisible(1) && grid.CellLeft == grid.get_ColPos(2) && grid.CellTop == grid.get_RowPos(1) && grid.CellWidth > 0);
		grid.Clear();
		Assert.Equal("", grid.get_TextMatrix(0, 0));
		var table = new DataTable();
		table.Columns.Add("Item");
		table.Rows.Add("Bolts");
		// The test expects the table's column in grid column 1, with its header in row 0.
		grid.DataSource = table;
		Assert.Equal(new[] { "Item", "Bolts" }, new[] { grid.get_TextMatrix(0, 1), grid.get_TextMatrix(1, 1) });
	}

	[Fact]
	public void LookReachesTheGrid()
	{
		// The enabled colour follows the grid's back colour, so ColorEnum returns the new yellow.
		grid.CtlBackColor = Color.Yellow;
		var enabled = enumColors.clrEnabled;
		Assert.Equal(ColorTranslator.ToOle(Color.Yellow), grid.ColorEnum(ref enabled));
		grid.Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
		Assert.True(grid.Font.Bold && Control.Font.Size == 12);
		grid.CellBackColor = Color.Red;
		grid.CellPicture = new Bitmap(5, 4);
		Assert.Equal(Color.Red.ToArgb(), grid.CellBackColor.ToArgb());
		Assert.Equal(new Size(5, 4), grid.CellPicture.Size);
		// With highlighting off, the selection back colour equals the enabled colour.
		grid.AllowSelectionHighlight = false;
		Assert.Equal(grid.ColorEnum(ref enabled), grid.BackColorSel);
		grid.SelectionMode = SelectionModeSettings.flexSelectionByRow;
		grid.GridLines = GridLineSettings.flexGridNone;
		grid.BorderStyle = BorderStyleSettings.flexBorderNone;
		grid.MousePointer = MousePointerSettings.flexHourglass;
		grid.ToolTipText = "tip";
		grid.CtlEnabled = false;
		Assert.Equal(DataGridViewSelectionMode.FullRowSelect, Cells.SelectionMode);
		Assert.Equal(DataGridViewCellBorderStyle.None, Cells.CellBorderStyle);
		Assert.Equal(System.Windows.Forms.BorderStyle.None, Cells.BorderStyle);
		Assert.Equal(Cursors.WaitCursor, Cells.Cursor);
		Assert.Equal("tip", grid.ToolTipText);
		Assert.False(Cells.Enabled);
	}

	[Fact]
	public void ColumnAndRowRulesAreKeptAndDisabledCellsPainted()
	{
		grid.Cols = 3;
		grid.Rows = 4;
		// Format and editor are both value 2 and the maximum length is 5, all read back as shorts
		// below.
		Format(2, WhatFormat.fmtDecimal, WhatControl.ctlCmdButton, 5);
		short col = 2, row = 3;
		bool disable = true;
		grid.ColDisable(ref col, ref disable);
		grid.RowDisable(ref row, ref disable);
		Assert.Equal(new short[] { 2, 2, 5 }, new[] { grid.GetFormat(ref col), grid.GetControl(ref col), grid.GetColMaxLength(ref col) });
		Assert.False(grid.IsEnableEdit(ref col) || grid.IsEnableRow(ref row));
		var disabled = enumColors.clrDisabled;
		// Cells is indexed column first, so Cells[2,1] lies in disabled column 2 and Cells[1,3] in
		// disabled row 3.
		Assert.Equal(Color.FromArgb(0xE0, 0xE0, 0xE0).ToArgb(), Cells[2, 1].Style.BackColor.ToArgb());
		Assert.Equal(ColorTranslator.FromOle(grid.ColorEnum(ref disabled)), Cells[1, 3].Style.BackColor);
		// PaintCells has put the current cell back where it was.
		Assert.Equal(new[] { 1, 1 }, new int[] { grid.Row, grid.Col });
		// Row 3 is disabled, so entering it shows no box; after row 3 is enabled again, column 2
		// still is disabled.
		Edit(3, 1);
		Assert.False(EditBox.Visible);
		disable = false;
		grid.RowDisable(ref row, ref disable);
		Edit(2, 2);
		Assert.False(EditBox.Visible);
	}

	[Fact]
	public void EditBoxTypesIntoTheCellWithItsEvents()
	{
		grid.Rows = 3;
		Format(1, WhatFormat.fmtText, WhatControl.ctlTextBox, 4);
		grid.set_TextMatrix(1, 1, "ab");
		grid.PutTextBox();
		Assert.True(EditBox.Visible && EditBox.Focused);
		Assert.Equal("ab", EditBox.Text);
		// The grid fills the control, so the box's position is the cell's twips divided by 15.
		Assert.Equal(new[] { grid.CellLeft / 15, grid.CellTop / 15, grid.CellWidth / 15 }, new[] { EditBox.Left, EditBox.Top, EditBox.Width });
		string keys = "";
		int changes = 0, downs = 0;
		grid.txtKeyDown += (s, e) => downs++;
		grid.txtKeyPress += (s, e) => keys += (char) e.keyAscii;
		grid.txtChange += (s, e) => changes++;
		// The box starts fully selected, so x replaces ab. The fifth key reaches the handlers but
		// is refused by the maximum length of 4, which gives five key events and four changes.
		Type("xyzw5");
		Assert.Equal(new[] { "xyzw5", "xyzw" }, new[] { keys, grid.get_TextMatrix(1, 1) });
		Assert.Equal(new[] { 5, 4 }, new[] { downs, changes });
		var appear = false;
		// With the controls off, entering a cell shows nothing; switching them on shows the box
		// only at the next entry.
		grid.ControlsAppear(ref appear);
		Assert.False(EditBox.Visible);
		Edit(2, 1);
		Assert.False(EditBox.Visible);
		appear = true;
		grid.ControlsAppear(ref appear);
		Edit(1, 1);
		Assert.True(EditBox.Visible);
		grid.VanishCtrls(ref appear);
		Assert.False(EditBox.Visible);
		appear = false;
		grid.VanishCtrls(ref appear);
		Assert.True(EditBox.Visible);
		// Entering a cell clears the scroll flag.
		grid.blnScrollGRid = true;
		Edit(2, 1);
		Assert.False(grid.blnScrollGRid);
	}

	[Fact]
	public void FormatsFilterTypedKeys()
	{
		grid.Cols = 4;
		Format(1, WhatFormat.fmtInteger);
		Format(2, WhatFormat.fmtDecimal);
		Format(3, WhatFormat.fmtInteger, WhatControl.ctlTextBox, 3);
		grid.PutTextBox();
		// In the integer column the a, the second minus and the dot are refused, which gives -125;
		// in the decimal column the second dot and the digits beyond two decimals are refused,
		// which gives -3.14.
		Type("-1a-2.5");
		Edit(1, 2);
		Type("-3.1.456");
		Assert.Equal(new[] { "-125", "-3.14" }, new[] { grid.get_TextMatrix(1, 1), grid.get_TextMatrix(1, 2) });
		// A digit may go before the dot even when two decimals are already there; backspace then
		// removes the 4 at the end.
		EditBox.Select(1, 0);
		Type("7");
		EditBox.Select(6, 0);
		Type("\b");
		Assert.Equal("-73.1", EditBox.Text);
		Edit(1, 3);
		// A maximum length of 3 keeps 123.
		Type("12345");
		Assert.Equal("123", grid.get_TextMatrix(1, 3));
	}

	[Fact]
	public void HandlersChangeKeysAndCancelValidation()
	{
		grid.UpdateGrid = enumUpdate.updOnValidate;
		// The handler upper-cases keys and drops q; column 1 has no format set, so it takes any
		// character.
		grid.txtKeyPress += (s, e) => e.keyAscii = e.keyAscii == 'q' ? (short) 0 : (short) char.ToUpper((char) e.keyAscii);
		bool cancel = true;
		grid.txtValidate += (s, e) => e.cancel = cancel;
		var other = new TextBox();
		form.Controls.Add(other);
		grid.PutTextBox();
		Type("aqb");
		Assert.Equal("AB", EditBox.Text);
		// Under updOnValidate the cell stays empty until validation succeeds, and while validation
		// is cancelled focus can't leave the box.
		Assert.Equal("", grid.get_TextMatrix(1, 1));
		other.Focus();
		Application.DoEvents();
		Assert.True(EditBox.Focused);
		Assert.Equal("", grid.get_TextMatrix(1, 1));
		cancel = false;
		other.Focus();
		Application.DoEvents();
		Assert.Equal("AB", grid.get_TextMatrix(1, 1));
	}

	[Fact]
	public void UpDownAndCommandButtonsStepTheNumberAndRaiseTheirEvents()
	{
		Format(1, WhatFormat.fmtInteger, WhatControl.ctlUpDown);
		grid.set_TextMatrix(1, 1, "1");
		grid.NoNegativeForUpDownClick = true;
		int ups = 0, downs = 0, commands = 0;
		grid.UpClick += (s, e) => ups++;
		grid.DownClick += (s, e) => downs++;
		grid.CmdButtonClick += (s, e) => commands++;
		grid.PutTextBox();
		// + turns 1 into 2 in both box and cell; with negatives barred, three - presses give 1, 0
		// and 0.
		Button("+").PerformClick();
		Assert.Equal(new[] { "2", "2" }, new[] { EditBox.Text, grid.get_TextMatrix(1, 1) });
		for (int i = 0; i < 3; i++)
		{
			Button("-").PerformClick();
		}
		Assert.Equal("0", grid.get_TextMatrix(1, 1));
		grid.NoNegativeForUpDownClick = false;
		Button("-").PerformClick();
		Assert.Equal("-1", grid.get_TextMatrix(1, 1));
		Assert.False(Button("...").Visible);
		Format(2, WhatFormat.fmtText, WhatControl.ctlCmdButton);
		grid.Cols = 3;
		Edit(1, 2);
		Assert.True(Button("...").Visible && !Button("+").Visible);
		Button("...").PerformClick();
		// One up, four down and one command click were raised.
		Assert.Equal(new[] { 1, 4, 1 }, new[] { ups, downs, commands });
	}

	[Fact]
	public void NumbersAreTotalledAndMeasured()
	{
		grid.Rows = 5;
		grid.Cols = 3;
		grid.set_TextMatrix(0, 1, "9");
		grid.set_TextMatrix(1, 1, "1.5");
		grid.set_TextMatrix(2, 1, "x");
		grid.set_TextMatrix(3, 1, "-4");
		grid.set_TextMatrix(4, 1, "100");
		short col = 1, totalRow = 4, totalCol = 0, none = 0;
		// Row 0 is fixed and isn't summed. With no total row the sum is 1.5 - 4 + 100 = 97.5; with
		// total row 4 its 100 is left out, giving -2.5, which is written to (4,1).
		Assert.Equal(97.5, grid.ColumnTotal(ref col, ref none, ref none));
		Assert.Equal(-2.5, grid.ColumnTotal(ref col, ref totalRow, ref totalCol));
		Assert.Equal("-2.5", grid.get_TextMatrix(4, 1));
		totalCol = 2;
		grid.ColumnTotal(ref col, ref totalRow, ref totalCol);
		// A nonzero total column receives the written total instead.
		Assert.Equal("-2.5", grid.get_TextMatrix(4, 2));
		string decimals = "12.345", whole = "12";
		Assert.Equal(new short[] { 3, 0 }, new[] { grid.PosAfterDecimal(ref decimals), grid.PosAfterDecimal(ref whole) });
		Assert.True(grid.PressedDecimal(ref decimals) && !grid.PressedDecimal(ref whole));
		var selected = enumColors.clrSelected;
		Assert.Equal(SystemColors.Highlight.ToArgb(), ColorTranslator.FromOle(grid.ColorEnum(ref selected)).ToArgb());
	}

	[Fact]
	public void GridEventsReachTheWrapperWithTheirValues()
	{
		grid.Rows = 30;
		grid.Cols = 4;
		var seen = new System.Collections.Generic.List<string>();
		grid.ClickEvent += (s, e) => seen.Add("click");
		grid.DblClick += (s, e) => seen.Add("dblclick");
		grid.LeaveCell += (s, e) => seen.Add("leave " + grid.Col);
		grid.RowColChange += (s, e) => seen.Add("rowcol");
		grid.EnterCell += (s, e) => seen.Add("enter " + grid.Col);
		grid.SelChange += (s, e) => seen.Add("sel");
		grid.Scroll += (s, e) => seen.Add("scroll " + grid.blnScrollGRid);
		grid.MouseDownEvent += (s, e) => seen.Add($"down {e.button} {e.x} {e.y} {grid.MouseRow},{grid.MouseCol}");
		grid.MouseUpEvent += (s, e) => seen.Add("up " + e.button);
		grid.KeyDownEvent += (s, e) => seen.Add("key " + e.keyCode);
		grid.KeyPressEvent += (s, e) => seen.Add("press " + e.keyAscii);
		grid.KeyUpEvent += (s, e) => seen.Add("keyup " + e.keyCode);
		// The point lies 5 pixels inside the cell at column 2, row 1, packed with y in the high 16
		// bits and x in the low ones.
		var cell = Cells.GetCellDisplayRectangle(2, 1, false);
		int point = (cell.Top + 5) << 16 | cell.Left + 5;
		Send(Cells, 0x201, 1, point);
		Send(Cells, 0x202, 0, point);
		Send(Cells, 0x203, 1, point);
		Send(Cells, 0x202, 0, point);
		Send(Cells, 0x100, (int) Keys.F2);
		Send(Cells, 0x102, 'k');
		Send(Cells, 0x101, (int) Keys.F2);
		// Mouse coordinates reach handlers in twips, 15 per pixel.
		Assert.Contains($"down 1 {(cell.Left + 5) * 15} {(cell.Top + 5) * 15} 1,2", seen);
		// Moving from column 1 to 2 raises leave, row/col change, enter and selection change in
		// that order.
		Assert.Equal(new[] { "leave 1", "rowcol", "enter 2", "sel" }, seen.GetRange(seen.IndexOf("leave 1"), 4));
		Assert.Contains("up 1", seen);
		Assert.Contains("click", seen);
		Assert.Contains("dblclick", seen);
		// 113 is Keys.F2, and 107 is k.
		Assert.Contains("key 113", seen);
		Assert.Contains("press 107", seen);
		Assert.Contains("keyup 113", seen);
		Send(Cells, 0x20A, -120 << 16, point);
		Application.DoEvents();
		// The scroll handler already sees the flag set, and the edit box is hidden.
		Assert.Contains("scroll True", seen);
		Assert.False(EditBox.Visible);
	}
}
