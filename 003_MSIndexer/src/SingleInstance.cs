using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace MSIndexer
{
	// One indexer at a time. The first start holds a port on the loopback address (Mono keeps a named
	// mutex within its own process, so that cannot tell two starts apart); a second start connects to
	// it and sends the window message that the first one's window then gets in its WndProc.
	public static class SingleInstance
	{
		public const int WM_SHOWFIRSTINSTANCE = 0x8000 + 0x4D1;
		public const int WM_SHOWFIRSTINSTANCE_TRAY = 0x8000 + 0x4D2;
		const int port = 27431;
		static TcpListener listener;

		public static bool Start()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, port);
			try { l.Start(); }
			catch (SocketException) { return false; }
			listener = l;
			new Thread(Listen) { IsBackground = true }.Start(l);
			return true;
		}

		public static void Stop()
		{
			if (listener != null) listener.Stop();
			listener = null;
		}

		public static void ShowFirstInstance() { Send(WM_SHOWFIRSTINSTANCE); }

		public static void ShowFirstInstance_Tray() { Send(WM_SHOWFIRSTINSTANCE_TRAY); }

		static void Send(int message)
		{
			try
			{
				using (TcpClient client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					using (StreamWriter writer = new StreamWriter(client.GetStream()))
						writer.Write(message);
				}
			}
			catch (Exception) { } //the first one may be ending
		}

		// Reads each message to the end (the sender closes first, so the port is free again at once
		// after Stop) and hands it to the first open window on that window's thread.
		static void Listen(object state)
		{
			TcpListener l = (TcpListener)state;
			try
			{
				while (true)
				{
					int message;
					using (TcpClient client = l.AcceptTcpClient())
					{
						client.ReceiveTimeout = 1000;
						try { message = int.Parse(new StreamReader(client.GetStream()).ReadToEnd()); }
						catch (Exception) { continue; }
					}
					Form window = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
					if (window == null || !window.IsHandleCreated) continue;
					window.BeginInvoke((MethodInvoker)delegate
					{
						Message m = Message.Create(window.Handle, message, IntPtr.Zero, IntPtr.Zero);
						window.WindowTarget.OnMessage(ref m);
					});
				}
			}
			catch (Exception) { } //Stop ends the wait for the next start
		}
	}
}
