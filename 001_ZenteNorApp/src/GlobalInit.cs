using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.App
{
	/// <summary>
	/// The start steps Program.Main runs before any window opens: the Polish culture, the runtime's
	/// settings and a check that every database of the .config answers. Written from Main's calls.
	/// </summary>
	public static class GlobalInit
	{
		/// <summary>
		/// Dates, numbers and texts are read and shown the Polish way (pl-PL) on every thread.
		/// </summary>
		public static void ConfigureCulture()
		{
			CultureInfo culture = new CultureInfo("pl-PL");
			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = culture;
			CultureInfo.DefaultThreadCurrentCulture = culture;
			CultureInfo.DefaultThreadCurrentUICulture = culture;
		}

		/// <summary>
		/// The runtime settings the procedures read through InitData.ConfigGet: PROGRAM (the
		/// program's name) and the logical name StDir (the program's folder), unless the .config's
		/// appSettings give them.
		/// </summary>
		public static void ConfigureParameters()
		{
			if (InitData.ConfigGet("PROGRAM").Length == 0)
				InitData.ConfigPut("PROGRAM = " + typeof(GlobalInit).Assembly.GetName().Name, false);
			if (InitData.ConfigGet("[MAGIC_LOGICAL_NAMES]StDir").Length == 0)
				InitData.ConfigPut("[MAGIC_LOGICAL_NAMES]StDir = " + AppDomain.CurrentDomain.BaseDirectory, false);
		}

		/// <summary>
		/// Opens each database of the .config's connection strings once; their tables are made by
		/// the table classes on first use. A database that doesn't answer ends the program with a
		/// message, before the login.
		/// </summary>
		public static void ValidateDatabases()
		{
			foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
			{
				string source = settings.ElementInformation.Source;
				if (!settings.ElementInformation.IsPresent || source != null && !string.Equals(Path.GetFullPath(source), Path.GetFullPath(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), StringComparison.OrdinalIgnoreCase))
					continue; // the machine's own entries, not this program's (Mono names no source file)
				try
				{
					using (SqlConnection connection = new SqlConnection(settings.ConnectionString))
						connection.Open();
				}
				catch (Exception e)
				{
					MessageBox.Show("Baza danych " + settings.Name + " nie odpowiada:" + Environment.NewLine + e.Message, "ZenteNor", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Environment.Exit(1);
				}
			}
		}
	}
}
