using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace VelviRel
{
    /// <summary>
    /// Reads and writes the alarm event list settings under HKLM.
    /// </summary>
    public class RLConfig
    {
        private RegistryKey LinkPath;
        private RegistryKey AELPath;

        private const string AELRowCount = "AELRowCount";
        private const string AELAutoUpdate = "AELAutoUpdate";
        /// <summary>
        /// CreateSubKey opens each key, or creates it if it is absent, with write access. Writing
        /// under LocalMachine needs enough rights, and without them this constructor throws.
        /// </summary>
        public RLConfig()
        {
            RegistryKey RK = Registry.LocalMachine;
            LinkPath = RK.CreateSubKey("SOFTWARE\\TorneRen\\Link");
            AELPath = RK.CreateSubKey("SOFTWARE\\TorneRen\\Link\\AEL");
        }

        private Object GetValue(string KeyName,RegistryKey Path)
        {
            return Path.GetValue(KeyName);
        }
        /// <summary>
        /// Values of type int or bool are written as DWORD; everything else is written as a string.
        /// </summary>
        private void SetValue(string KeyName, Object Sender, RegistryKey Path)
        {
            RegistryValueKind DataType = RegistryValueKind.String;
            if ((Sender is bool || Sender is int))
                DataType = RegistryValueKind.DWord;
            Path.SetValue(KeyName, Sender, DataType);
        }
        public void SetAELRowCount(int count)
        {
            SetValue(AELRowCount, count, AELPath);
        }
        
        /// <summary>
        /// If the value is missing, the null cast throws, and 100 is returned. A value of any other
        /// registry type also fails the cast and gives 100.
        /// </summary>
        public int GetAELRowCount()
        {
            int ret = 0;
            try
            {
                ret = (int)GetValue(AELRowCount, AELPath);   
            }
            catch (Exception)
            {
                ret = 100;
            }
            return ret;
        }
        public void SetAELAutoUpdate(bool update)
        {
            SetValue(AELAutoUpdate, update, AELPath);
        }

        /// <summary>
        /// A stored value counts as enabled only when it is exactly 1; 0 or any other number means
        /// disabled. If the value is missing or unreadable, a message box appears and the result is
        /// true.
        /// </summary>
        public bool GetAELAutoUpdate()
        {
            bool ret = true;
            try
            {
                int val = (int)GetValue(AELAutoUpdate, AELPath);
                ret = (val == 1 ? true : false);
            }
            catch (Exception)
            {
                MessageBox.Show("Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ret = true;
            }
            return ret; ;
        }
    }
}
