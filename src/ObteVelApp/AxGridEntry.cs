/*
 * Wraps one ActiveX grid-entry control in a Windows Forms AxHost, so .NET code can host it on a
 * form, read and write its properties, call its methods and subscribe to its events. AxHost
 * creates the COM object from the class id, and AttachInterfaces then stores the control's main
 * interface in ocx. Nearly every property and method afterwards checks ocx, throws
 * InvalidActiveXStateException while it is null, and otherwise forwards the call either unchanged
 * or through a color, font or picture conversion. CreateSink registers a separate sink object with
 * the control's event connection point, and DetachSink disconnects it. Each public event is backed
 * by a private delegate field that an internal RaiseOn method invokes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace AxprjGridEntry
{
    /// <summary>
    /// ClsidAttribute names the COM class that AxHost creates. The constructor passes the same id
    /// string to the base class, so the two must always be changed together.
    /// </summary>
    [AxHost.ClsidAttribute("{10af814e-3cd9-40ee-baf8-2a4d200c4b1a}")]
	[DefaultEvent("txtKeyDown")]
	[DesignTimeVisible(true)]
	public class AxGridEntry: System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces assigns it. A failed cast there also leaves it null,
		/// and every guarded member below then throws instead of calling the control.
		/// </summary>
		private prjGridEntry._GridEntry ocx = null;
		/// <summary>
		/// Created in CreateSink and handed to the connection point as the object that receives the
		/// control's events. The field keeps it referenced for as long as the connection exists.
		/// </summary>
		private AxGridEntryEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Represents the live event connection. DetachSink calls Disconnect on it; if CreateSink
		/// failed before assigning it, that call meets null and the resulting exception is
		/// swallowed there.
		/// </summary>
		AxHost.ConnectionPointCookie cookie = null;
		/// <summary>
		/// Backing fields, one per public event below. Each stays null while no handler is
		/// subscribed, and that is what each RaiseOn method tests before invoking.
		/// </summary>
		private EventHandler OnSelChange;
		private EventHandler OnScroll;
		private EventHandler OnRowColChange;
		private EventHandler OnLeaveCell;
		private EventHandler OnEnterCell;
		/// <summary>
		/// The mouse and key fields use control-specific delegate types whose argument classes
		/// carry the data the control reports, unlike the plain EventHandler fields above.
		/// </summary>
		private __GridEntry_MouseUpEventHandler OnMouseUpEvent;
		private __GridEntry_MouseMoveEventHandler OnMouseMoveEvent;
		private __GridEntry_MouseDownEventHandler OnMouseDownEvent;
		private __GridEntry_KeyUpEventHandler OnKeyUpEvent;
		private __GridEntry_KeyPressEventHandler OnKeyPressEvent;
		private __GridEntry_KeyDownEventHandler OnKeyDownEvent;
		private EventHandler OnDblClick;
		private EventHandler OnClickEvent;
		private EventHandler OnDownClick;
		private EventHandler OnUpClick;
		private EventHandler OnCmdButtonClick;
		private EventHandler OntxtChange;
		/// <summary>
		/// txtValidate, txtKeyPress and txtKeyDown likewise take control-specific argument objects,
		/// while txtChange uses plain EventArgs.
		/// </summary>
		private __GridEntry_txtValidateEventHandler OntxtValidate;
		private __GridEntry_txtKeyPressEventHandler OntxtKeyPress;
		private __GridEntry_txtKeyDownEventHandler OntxtKeyDown;
		
		/// <summary>
		/// Passing the class id to AxHost is what lets the base class create the COM object. The
		/// body is empty because the interface pointer is obtained only later, in AttachInterfaces.
		/// </summary>
		public AxGridEntry(): base("10af814e-3cd9-40ee-baf8-2a4d200c4b1a")
		{
		}
		
		/// <summary>
		/// Hidden keeps the designer from writing this value into form code, so this and every
		/// other Hidden member must be set at run time. DispId ties the member to the dispatch id
		/// of the matching property on the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x40030012)]
		public virtual bool blnScrollGRid
		{
			get
			{
				// This is the guard used throughout. Before AttachInterfaces has run, or after it
				// has failed, any access raises InvalidActiveXStateException, which names the
				// member and whether it was a get, a set or a method call.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("blnScrollGRid", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.blnScrollGRid;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("blnScrollGRid", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value is forwarded with no check or conversion.
				ocx.blnScrollGRid = value;
			}
		}
		
		/// <summary>
		/// Works on the control's own BackColor through ocx, not on the host window's inherited
		/// BackColor. ComAliasName records that the COM side holds an unsigned OLE color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030043), ComAliasName("System.UInt32")]
		public virtual Color CtlBackColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// GetColorFromOleColor reads the 0x00BBGGRR layout, so an OLE value of 0x000000FF
				// comes back as pure red.
				return GetColorFromOleColor(ocx.BackColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Converting the other way, Color.Red becomes 0x000000FF, with red in the low
				// byte. Color.ToArgb gives 0xFFFF0000 for the same color, so the two numeric forms
				// cannot be swapped.
				ocx.BackColor = GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Converts colors in the same way as CtlBackColor, but for the control's ForeColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030042), ComAliasName("System.UInt32")]
		public virtual Color CtlForeColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.ForeColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ForeColor = GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Toggles the control's own Enabled property through ocx rather than the Enabled property
		/// the host window inherits.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030041)]
		public virtual bool CtlEnabled
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}
		
		/// <summary>
		/// -512 is the standard dispatch id for a font property. Browsable(true) keeps Font in the
		/// property grid even though the designer does not serialize it.
		/// </summary>
		[Browsable(true), DispId(-512), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
		public override Font Font
		{
			get
			{
				// Unlike the other members, Font never throws. When ocx is null or PropsValid
				// returns false, the getter falls back to the host's base Font.
				if ((ocx != null) && PropsValid())
				{
					// GetFontFromIFont converts the control's COM font object into a Font.
					return GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set
			{
				// base.Font is stored first, so the host keeps the value even while ocx is null.
				// The control receives it only once ocx exists.
				base.Font = value;
				if (ocx != null)
				{
					// GetIFontFromFont builds the COM font, which is cast to stdole.StdFont
					// because the control's Font property takes that type.
					ocx.Font = ((stdole.StdFont) (GetIFontFromFont(value)));
				}
			}
		}
		
		/// <summary>
		/// Uses the MSFlexGridLib enum directly, so the accepted values are those of
		/// BorderStyleSettings, not of the Windows Forms BorderStyle enum.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030040)]
		public virtual MSFlexGridLib.BorderStyleSettings BorderStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}
		
		/// <summary>
		/// A plain bool passthrough to the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003F)]
		public virtual bool AllowBigSelection
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowBigSelection", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowBigSelection;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowBigSelection", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowBigSelection = value;
			}
		}
		
		/// <summary>
		/// Takes the MSFlexGridLib enum value as it is and forwards it with no mapping.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003E)]
		public virtual MSFlexGridLib.AllowUserResizeSettings AllowUserResizing
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowUserResizing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowUserResizing;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowUserResizing", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowUserResizing = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003D)]
		public virtual MSFlexGridLib.AppearanceSettings Appearance
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Appearance;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Appearance = value;
			}
		}
		
		/// <summary>
		/// Unlike CtlBackColor, this member and BackColorFixed, BackColorSel, ForeColorFixed,
		/// ForeColorSel, GridColor and GridColorFixed pass a raw int with no Color conversion.
		/// Callers therefore supply and receive the control's numeric form directly.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003C)]
		public virtual int BackColorBkg
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorBkg", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackColorBkg;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorBkg", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColorBkg = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003B)]
		public virtual int BackColorFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackColorFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColorFixed = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803003A)]
		public virtual int BackColorSel
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorSel", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackColorSel;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackColorSel", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColorSel = value;
			}
		}
		
		/// <summary>
		/// Forwards to the control's CausesValidation, not to the host's inherited
		/// CausesValidation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030039)]
		public virtual bool CtlCausesValidation
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CausesValidation;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CausesValidation = value;
			}
		}
		
		/// <summary>
		/// Has only a getter, as do CellLeft, CellTop, CellWidth, MouseCol and MouseRow, so code
		/// that assigns to any of them does not compile.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030038)]
		public virtual int CellHeight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CellHeight;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030037)]
		public virtual int CellLeft
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CellLeft;
			}
		}
		
		/// <summary>
		/// GetPictureFromIPicture and GetIPictureFromPicture convert between Image and the COM
		/// picture object. The setter casts its result to stdole.StdPicture, the type the control's
		/// property takes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030036), ComAliasName("stdole.StdPicture")]
		public virtual Image CellPicture
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellPicture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetPictureFromIPicture(ocx.CellPicture);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellPicture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CellPicture = ((stdole.StdPicture) (GetIPictureFromPicture(value)));
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030035)]
		public virtual int CellTop
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CellTop;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030034)]
		public virtual int CellWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CellWidth;
			}
		}
		
		/// <summary>
		/// No range check is made here, so any int, including zero or a negative number, goes to
		/// the control as given.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803002E)]
		public virtual int Cols
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Cols;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Cols = value;
			}
		}
		
		/// <summary>
		/// Forwarded unchecked, like Cols. Setting it together with Cols is done by two separate
		/// calls into the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803002B)]
		public virtual int FixedCols
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedCols", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FixedCols;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedCols", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FixedCols = value;
			}
		}
		
		/// <summary>
		/// Forwarded unchecked, like FixedCols.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803002A)]
		public virtual int FixedRows
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FixedRows;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FixedRows = value;
			}
		}
		
		/// <summary>
		/// Takes an MSFlexGridLib FocusRectSettings value and passes it through.
		/// </summary>
		[DispId(0x68030029), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual MSFlexGridLib.FocusRectSettings FocusRect
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FocusRect;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FocusRect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FocusRect = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030028)]
		public virtual int ForeColorFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ForeColorFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ForeColorFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ForeColorFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ForeColorFixed = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030027)]
		public virtual int ForeColorSel
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ForeColorSel", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ForeColorSel;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ForeColorSel", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ForeColorSel = value;
			}
		}
		
		/// <summary>
		/// The string goes to the control unchanged; this wrapper does not parse or check it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030026)]
		public virtual string FormatString
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FormatString;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FormatString = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030025)]
		public virtual int GridColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridColor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GridColor = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030024)]
		public virtual int GridColorFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridColorFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridColorFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridColorFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GridColorFixed = value;
			}
		}
		
		/// <summary>
		/// GridLines and GridLinesFixed share the GridLineSettings enum but map to two separate
		/// properties on the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030023)]
		public virtual MSFlexGridLib.GridLineSettings GridLines
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLines", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridLines;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLines", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GridLines = value;
			}
		}
		
		[DispId(0x68030022), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual MSFlexGridLib.GridLineSettings GridLinesFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLinesFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridLinesFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLinesFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GridLinesFixed = value;
			}
		}
		
		/// <summary>
		/// Declared as short, so widths outside -32768 to 32767 cannot be expressed through this
		/// wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030021)]
		public virtual short GridLineWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GridLineWidth;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GridLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GridLineWidth = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030020)]
		public virtual MSFlexGridLib.MergeCellsSettings MergeCells
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MergeCells", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MergeCells;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MergeCells", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MergeCells = value;
			}
		}
		
		[DispId(0x6803001D), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MouseCol
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseCol", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MouseCol;
			}
		}
		
		/// <summary>
		/// Uses the same Image and picture conversion as CellPicture.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803001C), ComAliasName("stdole.StdPicture")]
		public virtual Image MouseIcon
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetPictureFromIPicture(ocx.MouseIcon);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MouseIcon = ((stdole.StdPicture) (GetIPictureFromPicture(value)));
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803001B)]
		public virtual MSFlexGridLib.MousePointerSettings MousePointer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MousePointer;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MousePointer = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803001A)]
		public virtual int MouseRow
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseRow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MouseRow;
			}
		}
		
		/// <summary>
		/// A plain bool passthrough. Each get or set is a separate call into the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030019)]
		public virtual bool Redraw
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Redraw;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Redraw = value;
			}
		}
		
		/// <summary>
		/// The int is forwarded with no range check.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030016)]
		public virtual int RowHeightMin
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RowHeightMin", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RowHeightMin;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RowHeightMin", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RowHeightMin = value;
			}
		}
		
		/// <summary>
		/// Like Cols, an unchecked int passthrough.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030012)]
		public virtual int Rows
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Rows;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Rows = value;
			}
		}
		
		/// <summary>
		/// ScaleHeight and ScaleWidth are floats, forwarded unchanged in both directions.
		/// </summary>
		[DispId(0x68030011), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ScaleHeight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScaleHeight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScaleHeight = value;
			}
		}
		
		[DispId(0x68030010), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ScaleWidth
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScaleWidth;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScaleWidth = value;
			}
		}
		
		/// <summary>
		/// Takes the MSFlexGridLib ScrollBarsSettings value as it is.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000F)]
		public virtual MSFlexGridLib.ScrollBarsSettings ScrollBars
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScrollBars;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScrollBars = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000E)]
		public virtual bool ScrollTrack
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScrollTrack", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScrollTrack;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScrollTrack", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScrollTrack = value;
			}
		}
		
		/// <summary>
		/// Forwards the MSFlexGridLib SelectionModeSettings value unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000D)]
		public virtual MSFlexGridLib.SelectionModeSettings SelectionMode
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectionMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SelectionMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectionMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectionMode = value;
			}
		}
		
		/// <summary>
		/// TextStyle and TextStyleFixed both take TextStyleSettings but reach two distinct
		/// properties on the control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000B)]
		public virtual MSFlexGridLib.TextStyleSettings TextStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TextStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TextStyle = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000A)]
		public virtual MSFlexGridLib.TextStyleSettings TextStyleFixed
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextStyleFixed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TextStyleFixed;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextStyleFixed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TextStyleFixed = value;
			}
		}
		
		/// <summary>
		/// This is the control's own ToolTipText, not a Windows Forms ToolTip component.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030009)]
		public virtual string ToolTipText
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolTipText;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ToolTipText = value;
			}
		}
		
		/// <summary>
		/// Declared as short, while get_TextMatrix, get_ColWidth and the other index methods take
		/// int. A value read here widens on its own, but an int index must be cast to short before
		/// it can be assigned back.
		/// </summary>
		[DispId(0x68030008), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Col
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Col;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Col = value;
			}
		}
		
		/// <summary>
		/// Short, like Col. For example, an int row of 40000 cannot be stored here without
		/// overflowing the cast.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030007)]
		public virtual short Row
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Row;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Row = value;
			}
		}
		
		/// <summary>
		/// Uses the prjGridEntry.enumUpdate type and forwards the value unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030006)]
		public virtual prjGridEntry.enumUpdate UpdateGrid
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateGrid;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UpdateGrid = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
		public virtual bool WordWrap
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WordWrap;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WordWrap = value;
			}
		}
		
		/// <summary>
		/// Reads and writes the control's Text property, not the Text the host inherits from
		/// Control.
		/// </summary>
		[DispId(0x68030004), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string CtlText
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Text;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Text = value;
			}
		}
		
		/// <summary>
		/// Held and returned as object, so whatever the caller assigns, including null, is handed
		/// to the control untouched.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(0x68030003)]
		public virtual object DataSource
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataSource;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DataSource = value;
			}
		}
		
		/// <summary>
		/// Converts colors like CtlBackColor, unlike the raw int color members such as
		/// BackColorSel.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030002), ComAliasName("System.UInt32")]
		public virtual Color CellBackColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(ocx.CellBackColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CellBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CellBackColor = GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// A plain bool passthrough.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
		public virtual bool AllowSelectionHighlight
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowSelectionHighlight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowSelectionHighlight;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AllowSelectionHighlight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowSelectionHighlight = value;
			}
		}
		
		/// <summary>
		/// A bool passthrough, forwarded unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030000)]
		public virtual bool NoNegativeForUpDownClick
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NoNegativeForUpDownClick", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NoNegativeForUpDownClick;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("NoNegativeForUpDownClick", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.NoNegativeForUpDownClick = value;
			}
		}
		
		/// <summary>
		/// The flag is passed by ref, so the caller must supply a variable, and the control may
		/// overwrite that variable.
		/// </summary>
		public virtual void ControlsAppear(ref bool blnAppear)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ControlsAppear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ControlsAppear(ref blnAppear);
		}
		
		/// <summary>
		/// The two trailing parameters are marked Optional but are still ref, and all three reach
		/// the control by reference. Any change the control makes to them is visible to the caller
		/// after the double result returns.
		/// </summary>
		public virtual double ColumnTotal(ref short intCol, [Optional] ref short intTotalRow, [Optional] ref short intTotalColumn)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColumnTotal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ColumnTotal(ref intCol, ref intTotalRow, ref intTotalColumn);
		}
		
		/// <summary>
		/// index is an untyped object forwarded as it is, so its meaning and accepted types rest
		/// with the control.
		/// </summary>
		public virtual void AddItem(string item, [Optional] object index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddItem(item, index);
		}
		
		/// <summary>
		/// The row is passed by ref as a short, so the caller needs a short variable, and the
		/// control can change it.
		/// </summary>
		public virtual bool IsEnableRow(ref short intRow)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsEnableRow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.IsEnableRow(ref intRow);
		}
		
		/// <summary>
		/// Both arguments are ref, so literals cannot be passed; the row must fit in a short.
		/// </summary>
		public virtual void RowDisable(ref short intRow, ref bool blnDisable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RowDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RowDisable(ref intRow, ref blnDisable);
		}
		
		/// <summary>
		/// Takes an enumColors value by ref and returns the control's int for it. This int is
		/// separate from the Color conversions used by CtlBackColor.
		/// </summary>
		public virtual int ColorEnum(ref prjGridEntry.enumColors whatColor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColorEnum", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ColorEnum(ref whatColor);
		}
		
		/// <summary>
		/// PosAfterDecimal and PressedDecimal both take the string by ref, so the control may
		/// replace the caller's string.
		/// </summary>
		public virtual short PosAfterDecimal(ref string strTemp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PosAfterDecimal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PosAfterDecimal(ref strTemp);
		}
		
		public virtual bool PressedDecimal(ref string strTemp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PressedDecimal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PressedDecimal(ref strTemp);
		}
		
		/// <summary>
		/// Returns a short for the given column. ColMaxLength takes the column and an optional ref
		/// length and forwards both.
		/// </summary>
		public virtual short GetColMaxLength(ref short intCol)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetColMaxLength", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetColMaxLength(ref intCol);
		}
		
		public virtual void ColMaxLength(ref short intCol, [Optional] ref short intMaxLength)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColMaxLength", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ColMaxLength(ref intCol, ref intMaxLength);
		}
		
		/// <summary>
		/// Returns a short, while ColFormat takes the WhatFormat enum, so callers that compare the
		/// two must cast.
		/// </summary>
		public virtual short GetFormat(ref short intCol)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFormat(ref intCol);
		}
		
		public virtual void ColFormat(ref short intCol, [Optional] ref prjGridEntry.WhatFormat intFormat)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ColFormat(ref intCol, ref intFormat);
		}
		
		/// <summary>
		/// Returns a short, while ColControl takes the WhatControl enum, so the two types differ in
		/// the same way as GetFormat and ColFormat.
		/// </summary>
		public virtual short GetControl(ref short intCol)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetControl", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetControl(ref intCol);
		}
		
		public virtual bool IsEnableEdit(ref short intCol)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsEnableEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.IsEnableEdit(ref intCol);
		}
		
		public virtual void ColControl(ref short intCol, [Optional] ref prjGridEntry.WhatControl intWhatControl)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColControl", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ColControl(ref intCol, ref intWhatControl);
		}
		
		/// <summary>
		/// Both arguments are passed by ref, like RowDisable, but the index names a column.
		/// </summary>
		public virtual void ColDisable(ref short intCol, ref bool blnDisable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ColDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ColDisable(ref intCol, ref blnDisable);
		}
		
		/// <summary>
		/// The flag is passed by ref, like ControlsAppear.
		/// </summary>
		public virtual void VanishCtrls(ref bool blnVanish)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("VanishCtrls", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.VanishCtrls(ref blnVanish);
		}
		
		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		public virtual void PutTextBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PutTextBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PutTextBox();
		}
		
		/// <summary>
		/// C# cannot declare non-default indexed properties, so the control's indexed properties
		/// appear as get_ and set_ method pairs. In each set_ method, the value to store is the
		/// last argument.
		/// </summary>
		public virtual void set_TextMatrix(int row, int col, string param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_TextMatrix(row, col, param0);
		}
		
		/// <summary>
		/// Returns the text stored at row and col; both indexes are int, unlike the short Row and
		/// Col properties.
		/// </summary>
		public virtual string get_TextMatrix(int row, int col)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_TextMatrix(row, col);
		}
		
		/// <summary>
		/// Pairs with get_RowPos, not with a get_RowPosition, so a search for one name does not
		/// find the other.
		/// </summary>
		public virtual void set_RowPosition(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_RowPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_RowPosition(index, param0);
		}
		
		public virtual int get_RowPos(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_RowPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RowPos(index);
		}
		
		/// <summary>
		/// Has no set_ counterpart, so visibility can only be read here.
		/// </summary>
		public virtual bool get_RowIsVisible(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_RowIsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RowIsVisible(index);
		}
		
		/// <summary>
		/// set_RowHeight and get_RowHeight read and write the same per-row int through two separate
		/// calls into the control.
		/// </summary>
		public virtual void set_RowHeight(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_RowHeight(index, param0);
		}
		
		public virtual int get_RowHeight(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RowHeight(index);
		}
		
		/// <summary>
		/// Stores one int per row index; get_RowData returns it.
		/// </summary>
		public virtual void set_RowData(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_RowData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_RowData(index, param0);
		}
		
		public virtual int get_RowData(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_RowData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_RowData(index);
		}
		
		/// <summary>
		/// Takes an int index, forwarded with no range check.
		/// </summary>
		public virtual void RemoveItem(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveItem(index);
		}
		
		/// <summary>
		/// set_MergeRow and set_MergeCol take a bool per index, and their get_ counterparts read it
		/// back.
		/// </summary>
		public virtual void set_MergeRow(int index, bool param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_MergeRow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_MergeRow(index, param0);
		}
		
		public virtual bool get_MergeRow(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_MergeRow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_MergeRow(index);
		}
		
		public virtual void set_MergeCol(int index, bool param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_MergeCol", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_MergeCol(index, param0);
		}
		
		public virtual bool get_MergeCol(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_MergeCol", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_MergeCol(index);
		}
		
		/// <summary>
		/// Alignment values are shorts, unlike the int width and position values.
		/// </summary>
		public virtual void set_FixedAlignment(int index, short param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_FixedAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_FixedAlignment(index, param0);
		}
		
		public virtual short get_FixedAlignment(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_FixedAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_FixedAlignment(index);
		}
		
		/// <summary>
		/// The width is an int forwarded as given, with no check on the index or the value.
		/// </summary>
		public virtual void set_ColWidth(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColWidth(index, param0);
		}
		
		public virtual int get_ColWidth(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ColWidth(index);
		}
		
		/// <summary>
		/// Pairs with get_ColPos, in the same naming pattern as set_RowPosition and get_RowPos.
		/// </summary>
		public virtual void set_ColPosition(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColPosition(index, param0);
		}
		
		public virtual int get_ColPos(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ColPos(index);
		}
		
		/// <summary>
		/// A read-only counterpart to get_RowIsVisible, with no setter.
		/// </summary>
		public virtual bool get_ColIsVisible(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColIsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ColIsVisible(index);
		}
		
		/// <summary>
		/// Stores one int per column index, mirroring set_RowData.
		/// </summary>
		public virtual void set_ColData(int index, int param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColData(index, param0);
		}
		
		public virtual int get_ColData(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ColData(index);
		}
		
		/// <summary>
		/// Alignment is a short, like set_FixedAlignment.
		/// </summary>
		public virtual void set_ColAlignment(int index, short param0)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_ColAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_ColAlignment(index, param0);
		}
		
		public virtual short get_ColAlignment(int index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ColAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ColAlignment(index);
		}
		
		/// <summary>
		/// Forwards to the control's Clear with no arguments.
		/// </summary>
		public virtual void Clear()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Clear();
		}
		
		/// <summary>
		/// Calls the control's Refresh through ocx. The Refresh inherited from Control is a
		/// separate method that this one does not call.
		/// </summary>
		public virtual void CtlRefresh()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Refresh();
		}
		
		/// <summary>
		/// Custom accessors store handlers in the private field. MethodImplOptions.Synchronized
		/// locks on this instance during each add and remove, so concurrent subscriptions from two
		/// threads do not overwrite each other.
		/// </summary>
		public event EventHandler SelChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnSelChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnSelChange -= value;
			}
		}
		
		/// <summary>
		/// This event and the plain events that follow use the same synchronized add and remove
		/// pattern.
		/// </summary>
		public event EventHandler Scroll
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnScroll += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnScroll -= value;
			}
		}
		
		public event EventHandler RowColChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnRowColChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnRowColChange -= value;
			}
		}
		
		public event EventHandler LeaveCell
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnLeaveCell += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnLeaveCell -= value;
			}
		}
		
		public event EventHandler EnterCell
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnEnterCell += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnEnterCell -= value;
			}
		}
		
		/// <summary>
		/// The Event suffix keeps this name apart from the MouseUp event inherited from Control.
		/// MouseMoveEvent, MouseDownEvent, KeyUpEvent, KeyPressEvent, KeyDownEvent and ClickEvent
		/// follow the same pattern.
		/// </summary>
		public event __GridEntry_MouseUpEventHandler MouseUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnMouseUpEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnMouseUpEvent -= value;
			}
		}
		
		public event __GridEntry_MouseMoveEventHandler MouseMoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnMouseMoveEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnMouseMoveEvent -= value;
			}
		}
		
		public event __GridEntry_MouseDownEventHandler MouseDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnMouseDownEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnMouseDownEvent -= value;
			}
		}
		
		public event __GridEntry_KeyUpEventHandler KeyUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnKeyUpEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnKeyUpEvent -= value;
			}
		}
		
		public event __GridEntry_KeyPressEventHandler KeyPressEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnKeyPressEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnKeyPressEvent -= value;
			}
		}
		
		public event __GridEntry_KeyDownEventHandler KeyDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnKeyDownEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnKeyDownEvent -= value;
			}
		}
		
		/// <summary>
		/// DblClick does not collide with the DoubleClick event inherited from Control, so it needs
		/// no suffix.
		/// </summary>
		public event EventHandler DblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnDblClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnDblClick -= value;
			}
		}
		
		/// <summary>
		/// Named with the suffix to avoid the inherited Click event; subscribing to Click instead
		/// would not attach to OnClickEvent.
		/// </summary>
		public event EventHandler ClickEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnClickEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnClickEvent -= value;
			}
		}
		
		/// <summary>
		/// DownClick and UpClick are plain EventHandler events, so handlers receive no extra data
		/// from them.
		/// </summary>
		public event EventHandler DownClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnDownClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnDownClick -= value;
			}
		}
		
		public event EventHandler UpClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnUpClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnUpClick -= value;
			}
		}
		
		public event EventHandler CmdButtonClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OnCmdButtonClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OnCmdButtonClick -= value;
			}
		}
		
		/// <summary>
		/// Plain EventArgs, unlike the other three txt events.
		/// </summary>
		public event EventHandler txtChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OntxtChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OntxtChange -= value;
			}
		}
		
		public event __GridEntry_txtValidateEventHandler txtValidate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OntxtValidate += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OntxtValidate -= value;
			}
		}
		
		public event __GridEntry_txtKeyPressEventHandler txtKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OntxtKeyPress += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OntxtKeyPress -= value;
			}
		}
		
		/// <summary>
		/// This is the event named in the class's DefaultEvent attribute.
		/// </summary>
		public event __GridEntry_txtKeyDownEventHandler txtKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.OntxtKeyDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.OntxtKeyDown -= value;
			}
		}
		
		/// <summary>
		/// AxHost calls this after the control is created. Any exception is swallowed, including
		/// one caused by ocx being null, and in that case the events below never fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster must exist before the cookie is created, because it is the sink
				// object handed to the connection point.
				eventMulticaster = new AxGridEntryEventMulticaster(this);
				// ConnectionPointCookie finds the control's connection point for the __GridEntry
				// event interface and registers the multicaster on it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(prjGridEntry.__GridEntry));
			}
			catch (Exception)
			{
			}
			
		}
		
		/// <summary>
		/// Breaks the event connection made in CreateSink. If cookie is null or already
		/// disconnected, the exception is swallowed and no error reaches the caller.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
			
		}
		
		/// <summary>
		/// GetOcx returns the underlying COM object, and the cast selects the _GridEntry interface
		/// that every wrapper member calls through. If the cast fails, ocx stays null and each
		/// guarded member throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = ((prjGridEntry._GridEntry) (GetOcx()));
			}
			catch (Exception)
			{
			}
			
		}
		
		/// <summary>
		/// These RaiseOn methods are internal and never called within this class, so they run only
		/// when another type in this assembly invokes them. sender and e are passed on unchanged,
		/// so handlers see whatever sender that caller supplies rather than this wrapper.
		/// </summary>
		internal void RaiseOnSelChange(object sender, System.EventArgs e)
		{
			// With no subscribers the call does nothing. Otherwise every handler runs
			// synchronously, in subscription order, before the method returns.
			if (OnSelChange != null)
			{
				OnSelChange(sender, e);
			}
		}
		
		internal void RaiseOnScroll(object sender, System.EventArgs e)
		{
			if (OnScroll != null)
			{
				OnScroll(sender, e);
			}
		}
		
		internal void RaiseOnRowColChange(object sender, System.EventArgs e)
		{
			if (OnRowColChange != null)
			{
				OnRowColChange(sender, e);
			}
		}
		
		internal void RaiseOnLeaveCell(object sender, System.EventArgs e)
		{
			if (OnLeaveCell != null)
			{
				OnLeaveCell(sender, e);
			}
		}
		
		internal void RaiseOnEnterCell(object sender, System.EventArgs e)
		{
			if (OnEnterCell != null)
			{
				OnEnterCell(sender, e);
			}
		}
		
		/// <summary>
		/// The control-specific argument object is forwarded as it is, and every subscribed handler
		/// receives that same instance.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, __GridEntry_MouseUpEvent e)
		{
			if (OnMouseUpEvent != null)
			{
				OnMouseUpEvent(sender, e);
			}
		}
		
		internal void RaiseOnMouseMoveEvent(object sender, __GridEntry_MouseMoveEvent e)
		{
			if (OnMouseMoveEvent != null)
			{
				OnMouseMoveEvent(sender, e);
			}
		}
		
		internal void RaiseOnMouseDownEvent(object sender, __GridEntry_MouseDownEvent e)
		{
			if (OnMouseDownEvent != null)
			{
				OnMouseDownEvent(sender, e);
			}
		}
		
		internal void RaiseOnKeyUpEvent(object sender, __GridEntry_KeyUpEvent e)
		{
			if (OnKeyUpEvent != null)
			{
				OnKeyUpEvent(sender, e);
			}
		}
		
		internal void RaiseOnKeyPressEvent(object sender, __GridEntry_KeyPressEvent e)
		{
			if (OnKeyPressEvent != null)
			{
				OnKeyPressEvent(sender, e);
			}
		}
		
		internal void RaiseOnKeyDownEvent(object sender, __GridEntry_KeyDownEvent e)
		{
			if (OnKeyDownEvent != null)
			{
				OnKeyDownEvent(sender, e);
			}
		}
		
		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (OnDblClick != null)
			{
				OnDblClick(sender, e);
			}
		}
		
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (OnClickEvent != null)
			{
				OnClickEvent(sender, e);
			}
		}
		
		internal void RaiseOnDownClick(object sender, System.EventArgs e)
		{
			if (OnDownClick != null)
			{
				OnDownClick(sender, e);
			}
		}
		
		internal void RaiseOnUpClick(object sender, System.EventArgs e)
		{
			if (OnUpClick != null)
			{
				OnUpClick(sender, e);
			}
		}
		
		internal void RaiseOnCmdButtonClick(object sender, System.EventArgs e)
		{
			if (OnCmdButtonClick != null)
			{
				OnCmdButtonClick(sender, e);
			}
		}
		
		internal void RaiseOntxtChange(object sender, System.EventArgs e)
		{
			if (OntxtChange != null)
			{
				OntxtChange(sender, e);
			}
		}
		
		/// <summary>
		/// Forwards the same e object to each subscribed handler in turn.
		/// </summary>
		internal void RaiseOntxtValidate(object sender, __GridEntry_txtValidateEvent e)
		{
			if (OntxtValidate != null)
			{
				OntxtValidate(sender, e);
			}
		}
		
		internal void RaiseOntxtKeyPress(object sender, __GridEntry_txtKeyPressEvent e)
		{
			if (OntxtKeyPress != null)
			{
				OntxtKeyPress(sender, e);
			}
		}
		
		/// <summary>
		/// txtKeyDown handlers run from here, including any the designer attached through the
		/// DefaultEvent attribute.
		/// </summary>
		internal void RaiseOntxtKeyDown(object sender, __GridEntry_txtKeyDownEvent e)
		{
			if (OntxtKeyDown != null)
			{
				OntxtKeyDown(sender, e);
			}
		}
	}
}
