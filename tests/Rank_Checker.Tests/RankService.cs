using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Rank_Checker.Tests
{
	/// <summary>
	/// Starts stubs/rank_service.py once for the test run, on a free port, and points this process's
	/// http_proxy at it, as the README's start command does for the program.
	/// </summary>
	static class RankService
	{
		static readonly Lazy<Process> service = new Lazy<Process>(Start);

		public static void Use()
		{
			var unused = service.Value;
		}

		static Process Start()
		{
			var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			string script;
			while (!File.Exists(script = Path.Combine(folder.FullName, "stubs", "rank_service.py")))
				folder = folder.Parent;
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();

			var process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			});
			process.StandardOutput.ReadLine();
			process.BeginErrorReadLine();
			AppDomain.CurrentDomain.DomainUnload += (sender, e) => process.Kill();
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
			return process;
		}
	}
}
