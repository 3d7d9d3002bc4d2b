// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// Program.RunApplication logs the user in with PerformApplicationLogin before the main window opens.
// The users and their rights are read from two tables of the "INFRA" database (the connection string
// of that name in the program's .config), created on first use:
//   uzytkownicy (Operator varchar(10) primary key, Nazwa varchar(30), Haslo varchar(64))
//   uprawnienia (Operator varchar(10), Prawo varchar(40))  - one row per right (AccessRights' text)
// Haslo holds the password as typed, or with EncryptedAuth its SHA-256 hash in lower-case hex.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using KMPRuntime.Database;

namespace KMPRuntime.Auth
{
	public static class Login
	{
		private const string Database = "INFRA";

		/// <summary>
		/// Asks for the operator, password and working date until they are right; false when the
		/// user cancels.
		/// </summary>
		public static bool PerformApplicationLogin(bool encryptedAuth)
		{
			return AskUntilRight(encryptedAuth, "");
		}

		/// <summary>
		/// args[0] is the operator and args[1], when given, the password: then no window is shown
		/// and a wrong password gives false. With the operator alone the login window asks for the
		/// password.
		/// </summary>
		public static bool PerformApplicationLogin(bool encryptedAuth, string[] args)
		{
			if (args == null || args.Length == 0)
				return PerformApplicationLogin(encryptedAuth);
			if (args.Length == 1)
				return AskUntilRight(encryptedAuth, args[0]);
			return TryLogin(args[0], args[1], DateTime.Today, encryptedAuth) == null;
		}

		private static bool AskUntilRight(bool encryptedAuth, string user)
		{
			using (LoginForm form = new LoginForm(user))
			{
				while (form.ShowDialog() == DialogResult.OK)
				{
					string error = TryLogin(form.User, form.Password, form.WorkingDate, encryptedAuth);
					if (error == null)
						return true;
					form.Error = error;
				}
			}
			return false;
		}

		/// <summary>Logs the operator in when the password matches; else says what is wrong.</summary>
		private static string TryLogin(string user, string password, DateTime workingDate, bool encryptedAuth)
		{
			user = (user ?? "").Trim().ToUpperInvariant();
			if (user.Length == 0)
				return "Podaj operatora";
			CreateTables();
			DataEngine users = new DataEngine(Database, "SELECT Operator, Nazwa, Haslo FROM uzytkownicy WHERE Operator = @Operator");
			users.AddQuery("Operator", user);
			users.InitSource();
			if (!users.HasRow(0))
				return "Nieznany operator";
			DataRowView row = users.ReadRow(0);
			string stored = row["Haslo"] is DBNull ? "" : ((string)row["Haslo"]).Trim();
			string given = encryptedAuth ? Hash(password ?? "") : (password ?? "");
			if (!string.Equals(stored, given, encryptedAuth ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal))
				return "Błędne hasło";

			DataEngine granted = new DataEngine(Database, "SELECT Prawo FROM uprawnienia WHERE Operator = @Operator");
			granted.AddQuery("Operator", user);
			granted.InitSource();
			List<string> rights = new List<string>();
			for (int i = 0; granted.HasRow(i); i++)
				rights.Add(((string)granted.ReadRow(i)["Prawo"]).Trim());
			string name = row["Nazwa"] is DBNull ? "" : ((string)row["Nazwa"]).Trim();
			Users.SetUser(user, name, rights, workingDate.Date);
			return null;
		}

		private static void CreateTables()
		{
			new DataEngine(Database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uzytkownicy') CREATE TABLE uzytkownicy (Operator varchar(10) not null primary key, Nazwa varchar(30) not null, Haslo varchar(64) not null)").Execute();
			new DataEngine(Database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='uprawnienia') CREATE TABLE uprawnienia (Operator varchar(10) not null, Prawo varchar(40) not null)").Execute();
		}

		private static string Hash(string password)
		{
			using (SHA256 sha = SHA256.Create())
			{
				StringBuilder hex = new StringBuilder();
				foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(password)))
					hex.Append(b.ToString("x2"));
				return hex.ToString();
			}
		}

		/// <summary>The login window: operator, password, working date.</summary>
		private class LoginForm : Form
		{
			private readonly TextBox user = new TextBox();
			private readonly TextBox password = new TextBox();
			private readonly DateTimePicker date = new DateTimePicker();
			private readonly Label error = new Label();

			public LoginForm(string initialUser)
			{
				Text = "Logowanie";
				FormBorderStyle = FormBorderStyle.FixedDialog;
				StartPosition = FormStartPosition.CenterScreen;
				MaximizeBox = false;
				MinimizeBox = false;
				ClientSize = new Size(300, 160);
				AddRow("Operator:", user, 12);
				AddRow("Hasło:", password, 40);
				AddRow("Data:", date, 68);
				user.Text = initialUser ?? "";
				password.UseSystemPasswordChar = true;
				date.Format = DateTimePickerFormat.Custom;
				date.CustomFormat = "dd.MM.yyyy";
				date.Value = DateTime.Today;
				error.SetBounds(12, 96, 276, 20);
				error.ForeColor = Color.Red;
				Controls.Add(error);
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
				Button cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
				ok.SetBounds(132, 124, 75, 24);
				cancel.SetBounds(213, 124, 75, 24);
				Controls.Add(ok);
				Controls.Add(cancel);
				AcceptButton = ok;
				CancelButton = cancel;
				Shown += (sender, e) => (user.Text.Length == 0 ? user : password).Focus();
			}

			public string User
			{
				get { return user.Text; }
			}

			public string Password
			{
				get { return password.Text; }
			}

			public DateTime WorkingDate
			{
				get { return date.Value; }
			}

			public string Error
			{
				set
				{
					error.Text = value;
					password.Text = "";
				}
			}

			private void AddRow(string caption, Control field, int top)
			{
				Label label = new Label { Text = caption };
				label.SetBounds(12, top + 3, 70, 20);
				field.SetBounds(88, top, 200, 20);
				Controls.Add(label);
				Controls.Add(field);
			}
		}
	}
}
