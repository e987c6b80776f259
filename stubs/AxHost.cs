// Stand-in for System.Windows.Forms.AxHost, the ActiveX host: Mono's only throws, and there is no COM here. It creates
// the class whose [Guid] is the CLSID, found in the assemblies that the AxHost subclass references, and advises
// event sinks through IConnectionPointContainer, as COM does. Compiled into AxInterop.prjGridEntry, where it takes the
// place of Mono's AxHost.
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
namespace System.Windows.Forms
{
	public abstract class AxHost : Control
	{
		private readonly Guid clsid;
		private Control ocx;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (ocx != null)
			{
				return;
			}
			var type = GetType().Assembly.GetReferencedAssemblies().Select(Assembly.Load)
				.SelectMany(assembly => assembly.GetExportedTypes()).First(t => t.IsClass && t.GUID == clsid);
			ocx = (Control) Activator.CreateInstance(type);
			ocx.Dock = DockStyle.Fill;
			ocx.Font = Font; // the ambient font, handed over once as a container does
			Controls.Add(ocx);
			AttachInterfaces();
			CreateSink();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ocx != null)
			{
				DetachSink();
			}
			base.Dispose(disposing);
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		public object GetOcx() => ocx;
		protected bool PropsValid() => ocx != null;
		protected static Color GetColorFromOleColor(uint color) => ColorTranslator.FromOle((int) color);
		protected static uint GetOleColorFromColor(Color color) => (uint) ColorTranslator.ToOle(color);
		protected static Font GetFontFromIFont(object font) => stdole.OleFont.ToFont((stdole.StdFont) font);
		protected static object GetIFontFromFont(Font font) => font == null ? null : new stdole.OleFont(font);
		protected static Image GetPictureFromIPicture(object picture) => (picture as stdole.OlePicture)?.Image;
		protected static object GetIPictureFromPicture(Image image) => image == null ? null : new stdole.OlePicture(image);

		[AttributeUsage(AttributeTargets.Class)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
				Value = clsid;
			}

			public string Value { get; }
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base($"{name} ({kind}) needs the ActiveX control, which exists once the host's handle is created")
			{
			}
		}

		public class ConnectionPointCookie
		{
			private IConnectionPoint connectionPoint;
			private int cookie;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				var guid = eventInterface.GUID;
				((IConnectionPointContainer) source).FindConnectionPoint(ref guid, out connectionPoint);
				connectionPoint.Advise(sink, out cookie);
			}

			public void Disconnect()
			{
				connectionPoint?.Unadvise(cookie);
				connectionPoint = null;
			}
		}
	}
}
