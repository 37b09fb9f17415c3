/*
 * Reads and writes two settings, a row count and an auto-update flag, under registry subkeys of
 * LocalMachine that the constructor opens or creates. Getters cast the raw stored value and fall
 * back to a default when it is missing or of another type.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace VelviRel
{
    public class RLConfig
    {
        private RegistryKey LinkKey;
        private RegistryKey AELKey;

        private const string AELRowCount = "AELRowCount";
        private const string AELAutoUpdate = "AELAutoUpdate";
        public RLConfig()
        {
            // CreateSubKey opens an existing key rather than failing, and needs write access to
            // LocalMachine.
            LinkKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\TorneRen\\Link");
            AELKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\TorneRen\\Link\\AEL");
        }

        private Object GetValue(string ValueName, RegistryKey Key)
        {
            return Key.GetValue(ValueName);
        }
        private void SetValue(string ValueName, Object Value, RegistryKey Key)
        {
            RegistryValueKind DataType = RegistryValueKind.String;
            // Any other type, including long, is written as a string, which the getters' int casts
            // would then reject.
            if (Value is bool || Value is int)
                DataType = RegistryValueKind.DWord;
            Key.SetValue(ValueName, Value, DataType);
        }
        public void SetAELRowCount(int count)
        {
            SetValue(AELRowCount, count, AELKey);
        }
        
        public int GetAELRowCount()
        {
            int ret = 0;
            try
            {
                // A missing value comes back as null, so the cast throws and the default of 100 is
                // used.
                ret = (int)GetValue(AELRowCount, AELKey);
            }
            catch (Exception)
            {
                ret = 100;
            }
            return ret;
        }
        public void SetAELAutoUpdate(bool update)
        {
            SetValue(AELAutoUpdate, update, AELKey);
        }

        public bool GetAELAutoUpdate()
        {
            bool ret = true;
            try
            {
                // Only a stored DWORD of 1 counts as true; a missing or non-int value throws,
                // shows a warning box and defaults to true.
                ret = (int)GetValue(AELAutoUpdate, AELKey) == 1;
            }
            catch (Exception)
            {
                MessageBox.Show("Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ret = true;
            }
            return ret;
        }
    }
}
