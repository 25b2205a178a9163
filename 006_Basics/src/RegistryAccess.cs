/*
 * Reads and writes string values under HKEY_CURRENT_USER at Software\CompanyName\ApplicationName.
 * The path parts default to the Windows Forms application's company and product names, and they
 * can be replaced through the properties.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace Basics
{
	public class RegistryAccess
	{
		private string SOFTWARE_KEY = @"Software"; 
		private string COMPANY_NAME = Application.CompanyName;
		private string APPLICATION_NAME = Application.ProductName;

		public string SoftwareKey
		{
			get {
				return SOFTWARE_KEY;
			}
			set {
				SOFTWARE_KEY = value;
			}
		}
		public string CompanyName
		{
			get {
				return COMPANY_NAME;
			}
			set {
				COMPANY_NAME = value;
			}
		}
		public string ApplicationName
		{
			get {
				return APPLICATION_NAME;
			}
			set {
				APPLICATION_NAME = value;
			}
		}

		public string GetStringRegistryValue (string key, string defaultValue)
		{
			RegistryKey softwareKey = Registry.CurrentUser.OpenSubKey (SOFTWARE_KEY, false);

		    RegistryKey baseKey;

			// A null company name puts the application key directly under the software key.
			if (COMPANY_NAME==null)
			{
				baseKey = softwareKey;
			} else {
				baseKey = softwareKey.OpenSubKey (COMPANY_NAME, false);
			}

			if (baseKey!=null) {
				// The application key is opened writable even for this read.
				RegistryKey applicationKey = baseKey.OpenSubKey (APPLICATION_NAME, true);

				if (applicationKey!=null) {
					string[] valueNames = applicationKey.GetValueNames();
					// Returns the default when the company key, the application key or the value
					// name is missing. A value that is not a string makes the cast throw.
					foreach (string s in valueNames) {
						if (s == key) {
							return (string) applicationKey.GetValue(s);
						}
					}
				}
			}

			return defaultValue;
		}

		public void SetStringRegistryValue (string key, string stringValue) 
		{
			// CreateSubKey opens the company and application keys, creating any that are missing.
			// That is why the software key is opened writable.
			RegistryKey softwareKey = Registry.CurrentUser.OpenSubKey (SOFTWARE_KEY, true);
			RegistryKey baseKey;

			if (COMPANY_NAME==null)
			{
				baseKey = softwareKey;
			} else {
				baseKey = softwareKey.CreateSubKey (COMPANY_NAME);
			}

			if (baseKey!=null) {
				RegistryKey applicationKey =
					baseKey.CreateSubKey (APPLICATION_NAME);

				if (applicationKey!=null) {
					applicationKey.SetValue (key, stringValue);
				}
			}
		}
	}
}
