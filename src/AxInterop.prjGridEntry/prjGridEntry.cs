/*
 * Turns callbacks from the grid control into .NET events on an AxGridEntry. The multicaster
 * implements prjGridEntry.__GridEntry, and each of its methods forwards a callback to the parent's
 * matching Raise method. Callbacks without parameters pass a fresh EventArgs. Callbacks with ref
 * parameters pack their values into one of the small event classes here, raise the event, then
 * copy every field back into the ref parameters, so a handler's changes reach the caller. The
 * delegates give the handler signature for each of those event classes.
 */
using System;
using System.Windows.Forms;
namespace AxprjGridEntry
{
	/// <summary>
	/// Fields are public and writable on purpose: after the handlers run, the multicaster reads
	/// them back into the caller's ref parameters, so a handler that changes button, shift, x or y
	/// changes what the caller gets.
	/// </summary>
	public class __GridEntry_MouseUpEvent
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public __GridEntry_MouseUpEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class __GridEntry_MouseMoveEvent
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public __GridEntry_MouseMoveEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class __GridEntry_MouseDownEvent
	{
		public short button;
		public short shift;
		public float x;
		public float y;

		public __GridEntry_MouseDownEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class __GridEntry_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		public __GridEntry_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	public class __GridEntry_KeyPressEvent
	{
		public short keyAscii;

		public __GridEntry_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	public class __GridEntry_KeyDownEvent
	{
		public short keyCode;
		public short shift;

		public __GridEntry_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// A handler sets cancel to change the value written back into the caller's cancel argument
	/// once txtValidate returns.
	/// </summary>
	public class __GridEntry_txtValidateEvent
	{
		public bool cancel;

		public __GridEntry_txtValidateEvent(bool cancel)
		{
			this.cancel = cancel;
		}
	}
	public class __GridEntry_txtKeyPressEvent
	{
		public short keyAscii;

		public __GridEntry_txtKeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	public class __GridEntry_txtKeyDownEvent
	{
		public short keyCode;
		public short shift;

		public __GridEntry_txtKeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Each callback runs synchronously: a method returns only after parent's Raise method has
	/// finished, so any handler edits are already on the event object when the fields are copied
	/// back.
	/// </summary>
	public class AxGridEntryEventMulticaster: prjGridEntry.__GridEntry  
	{
		/// <summary>
		/// Set once by the constructor and used by every callback as both target and sender, so it
		/// must not be null before the first callback arrives.
		/// </summary>
		private AxGridEntry parent;
		/// <summary>
		/// The AxGridEntry passed here becomes the sender of every event this multicaster raises.
		/// </summary>
		public AxGridEntryEventMulticaster(AxGridEntry parent) {
			this.parent = parent;
		}
		public virtual void SelChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnSelChange(parent, e);
		}
		public virtual void Scroll()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnScroll(parent, e);
		}
		public virtual void RowColChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnRowColChange(parent, e);
		}
		public virtual void LeaveCell()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnLeaveCell(parent, e);
		}
		public virtual void EnterCell()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnEnterCell(parent, e);
		}
		/// <summary>
		/// Copies in, raises, then copies out. For example, if the caller passes x = 120 and a
		/// handler sets e.x = 0, the caller's x is 0 after the call; with no handler changes, each
		/// value is written back unchanged.
		/// </summary>
		public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
		{
			__GridEntry_MouseUpEvent e = new __GridEntry_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
			button = e.button;
			shift = e.shift;
			x = e.x;
			y = e.y;
		}
		public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
		{
			__GridEntry_MouseMoveEvent e = new __GridEntry_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
			button = e.button;
			shift = e.shift;
			x = e.x;
			y = e.y;
		}
		public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
		{
			__GridEntry_MouseDownEvent e = new __GridEntry_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
			button = e.button;
			shift = e.shift;
			x = e.x;
			y = e.y;
		}
		public virtual void KeyUp(ref short keyCode, ref short shift)
		{
			__GridEntry_KeyUpEvent e = new __GridEntry_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
			shift = e.shift;
		}
		/// <summary>
		/// A handler can replace e.keyAscii. For example, setting it to 0 makes the caller's
		/// keyAscii 0 after this returns.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			__GridEntry_KeyPressEvent e = new __GridEntry_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
		public virtual void KeyDown(ref short keyCode, ref short shift)
		{
			__GridEntry_KeyDownEvent e = new __GridEntry_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
			shift = e.shift;
		}
		public virtual void DblClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
		public virtual void Click()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		/// <summary>
		/// DownClick, UpClick and CmdButtonClick carry no data, so they only notify and pass a new
		/// EventArgs with parent as sender.
		/// </summary>
		public virtual void DownClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnDownClick(parent, e);
		}
		public virtual void UpClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnUpClick(parent, e);
		}
		public virtual void CmdButtonClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnCmdButtonClick(parent, e);
		}
		public virtual void txtChange()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOntxtChange(parent, e);
		}
		/// <summary>
		/// The caller's cancel ends up as whatever the last handler left in e.cancel. If false
		/// comes in and a handler sets true, the caller sees true.
		/// </summary>
		public virtual void txtValidate(ref bool cancel)
		{
			__GridEntry_txtValidateEvent e = new __GridEntry_txtValidateEvent(cancel);
			parent.RaiseOntxtValidate(parent, e);
			cancel = e.cancel;
		}
		public virtual void txtKeyPress(ref short keyAscii)
		{
			__GridEntry_txtKeyPressEvent e = new __GridEntry_txtKeyPressEvent(keyAscii);
			parent.RaiseOntxtKeyPress(parent, e);
			keyAscii = e.keyAscii;
		}
		/// <summary>
		/// Works like KeyDown, but raises the text-box key event, so handlers can tell the two key
		/// sources apart.
		/// </summary>
		public virtual void txtKeyDown(ref short keyCode, ref short shift)
		{
			__GridEntry_txtKeyDownEvent e = new __GridEntry_txtKeyDownEvent(keyCode, shift);
			parent.RaiseOntxtKeyDown(parent, e);
			keyCode = e.keyCode;
			shift = e.shift;
		}

	}
	/// <summary>
	/// Each delegate takes the matching event class by reference, so handlers edit the same object
	/// the multicaster reads back from.
	/// </summary>
	public delegate void __GridEntry_MouseUpEventHandler(object sender, __GridEntry_MouseUpEvent e);
	public delegate void __GridEntry_MouseMoveEventHandler(object sender, __GridEntry_MouseMoveEvent e);
	public delegate void __GridEntry_MouseDownEventHandler(object sender, __GridEntry_MouseDownEvent e);
	public delegate void __GridEntry_KeyUpEventHandler(object sender, __GridEntry_KeyUpEvent e);
	public delegate void __GridEntry_KeyPressEventHandler(object sender, __GridEntry_KeyPressEvent e);
	public delegate void __GridEntry_KeyDownEventHandler(object sender, __GridEntry_KeyDownEvent e);
	public delegate void __GridEntry_txtValidateEventHandler(object sender, __GridEntry_txtValidateEvent e);
	public delegate void __GridEntry_txtKeyPressEventHandler(object sender, __GridEntry_txtKeyPressEvent e);
	public delegate void __GridEntry_txtKeyDownEventHandler(object sender, __GridEntry_txtKeyDownEvent e);
}
