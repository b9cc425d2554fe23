/*
 * Stores and reads named values under one per-user registry key, creating the key on first use.
 * SetValue writes and closes the key; GetValue returns the stored object, null if the name is
 * absent, or null after showing an exception's message.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
    public class MyRegistry
    {
        static String rkey = "Software\\MagicArticleRewriter\\MagicArticleRewriter\\1.0.0.0";

        public static void SetValue(String param, Object value)
        {
            RegistryKey my_key;
            my_key = Registry.CurrentUser.OpenSubKey(rkey, true);

            // OpenSubKey returns null when the key doesn't exist yet, so the first write creates
            // it.
            if (my_key == null)
                my_key = Registry.CurrentUser.CreateSubKey(rkey);

            my_key.SetValue(param, value);
            my_key.Close();

        }
        public static Object GetValue(String param)
        {
            RegistryKey my_key;

            try
            {
                my_key = Registry.CurrentUser.OpenSubKey(rkey, true);

                if (my_key == null)
                    my_key = Registry.CurrentUser.CreateSubKey(rkey);
                // The using block disposes the key even when returning from inside it.
                using (my_key)
                    return my_key.GetValue(param);

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            return null;
        }  
    }
}
