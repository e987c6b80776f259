/*
 * Hosts an AxGridEntry on a shown form so tests can act as a user. The helpers reach the inner
 * controls through GetOcx and push window messages straight into WndProc, pumping the message
 * queue after each so the control has reacted before a test checks it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxprjGridEntry;
using prjGridEntry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A shown form holding an AxGridEntry, as a program has it, and the user's typing, clicks and keys.
public class GridForm : IDisposable
{
	protected readonly Form form = new Form { Width = 400, Height = 300 };
	protected readonly AxGridEntry grid = new AxGridEntry { Dock = DockStyle.Fill };

	public GridForm()
	{
		form.Controls.Add(grid);
		form.Show();
		// Pumps queued messages so showing and layout finish before a test touches the grid.
		Application.DoEvents();
	}

	public void Dispose() => form.Dispose();

	protected GridEntry Control => (GridEntry) grid.GetOcx();
	protected TextBox EditBox => Control.Controls.OfType<TextBox>().Single();
	protected Button Button(string text) => Control.Controls.OfType<Button>().Single(b => b.Text == text);
	protected DataGridView Cells => Control.Controls.OfType<MSFlexGridLib.MSFlexGrid>().Single().Controls.OfType<DataGridView>().Single();

	protected void Send(Control target, int message, int wParam, int lParam = 0)
	{
		// WndProc is protected, so it is reached by reflection.
		var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
		wndProc.Invoke(target, new object[] { Message.Create(target.Handle, message, (IntPtr) wParam, (IntPtr) lParam) });
		Application.DoEvents();
	}

	// Types into the focused edit box as the keyboard does: key down, character, key up.
	protected void Type(string text)
	{
		foreach (char key in text)
		{
			// Letters and digits use their uppercase character as the key code, so 'a' sends 65.
			int keyCode = key == '.' ? (int) Keys.OemPeriod : key == '-' ? (int) Keys.OemMinus : char.ToUpper(key);
			Send(EditBox, 0x100, keyCode);
			Send(EditBox, 0x102, key);
			Send(EditBox, 0x101, keyCode);
		}
	}

	protected void Format(short col, WhatFormat format, WhatControl control = WhatControl.ctlTextBox, short maxLength = 0)
	{
		// The wrapper takes ref arguments, which these parameters supply as local copies, leaving
		// the caller's values unchanged.
		grid.ColFormat(ref col, ref format);
		grid.ColControl(ref col, ref control);
		grid.ColMaxLength(ref col, ref maxLength);
	}

	protected void Edit(short row, short col)
	{
		grid.Row = row;
		grid.Col = col;
		Application.DoEvents();
	}
}
