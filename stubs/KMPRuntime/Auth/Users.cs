// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// The logged-in user: Login fills it, procedures read the name, the rights and the working date.
using System;
using System.Collections.Generic;

namespace KMPRuntime.Auth
{
	public static class Users
	{
		private static string login = "";
		private static string fullName = "";
		private static readonly HashSet<string> rights = new HashSet<string>(StringComparer.Ordinal);

		/// <summary>Program.RunApplication logs in again while this is set (change of operator).</summary>
		public static bool PerformLogin;

		/// <summary>The working date chosen at login.</summary>
		public static DateTime LoggedUserDate = DateTime.Today;

		/// <summary>0: the login (operator code), 1: the user's full name.</summary>
		public static string User(int index)
		{
			switch (index)
			{
				case 0:
					return login;
				case 1:
					return fullName;
				default:
					return "";
			}
		}

		/// <summary>True when the logged-in user holds the right of that name (exact text).</summary>
		public static bool HasRight(string right)
		{
			return right != null && rights.Contains(right);
		}

		/// <summary>The name shown in the main window's status line.</summary>
		public static string UserName()
		{
			return fullName.Trim().Length > 0 ? fullName.Trim() : login;
		}

		public static string CurrentDateString()
		{
			return LoggedUserDate.ToString("dd.MM.yyyy");
		}

		/// <summary>Called by Login once the password was checked.</summary>
		internal static void SetUser(string userLogin, string userFullName, IEnumerable<string> userRights, DateTime workingDate)
		{
			login = userLogin ?? "";
			fullName = userFullName ?? "";
			rights.Clear();
			foreach (string right in userRights)
				rights.Add(right);
			LoggedUserDate = workingDate;
		}
	}
}
