/*
 * Reads and writes named values under one fixed per-user registry key. Both calls create the key
 * when it is missing, so neither needs it to exist beforehand.
 */
using Microsoft.Win32;
using System;

namespace NordaVan
{
    public class MyRegistry
    {
        static string rkey = "Software\\NordaVan\\NordaVan\\1.0.0.0";
        public static void SetValue(string param, object value)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(rkey, true);
            if (rk == null)
            {
             rk=   Microsoft.Win32.Registry.CurrentUser.CreateSubKey(rkey);
            }
            // SetValue has no catch, so a registry error reaches the caller, unlike in GetValue.
            rk.SetValue(param, value);
            rk.Close();
        }

        public static object GetValue(string param)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(rkey, true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(rkey);
                }
                using (rk)
                    return rk.GetValue(param);

            }
            catch (Exception e)
            {
                // The error message is shown in a dialog and control falls through to return null,
                // the same result as an absent value.
                System.Windows.Forms.MessageBox.Show(e.Message);
                
            }
            return null;
            

        }
    }
}
